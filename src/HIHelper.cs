using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Data.SqlClient;
using HealthConnex.Interoperability;
using Cynozo.Common;
using Cynozo.Common.Version320;
using Cynozo.HI.Services;
using Cynozo.HI.Services.Version3_2_0;
using System.ServiceModel;
using Nehta.VendorLibrary.Common;
using HIWebService;

namespace Cynozo.HI.Adapter
{
    public class HIHelper
    {
        /// <summary>
        /// Created lazily by SearchIHI and then reused for later searches on this instance; after
        /// each query its LastSoapRequestMessageID, HIServiceOperation and HIServiceVersion are
        /// read for the audit and error rows.
        /// </summary>
        ConductSearchIHI _ihiSearch = null;
        /// <summary>
        /// Reused the same way as _ihiSearch, but by BatchSearchIHI, which also copies its
        /// operation, version and message id into this helper's properties after every batch.
        /// </summary>
        ConductBatchSearchIHI _ihiBatchSearch = null;
        /// <summary>
        /// Holds the last service message id with any "urn:uuid:" prefix removed; only the
        /// TransactionID setter writes it.
        /// </summary>
        private string _transactionID;
        private String _hiServiceMessageID;
        private bool _hiEnableUpdate;

        /// <summary>
        /// Set after HPI-I, HPI-O, batch and provider directory calls from the client's
        /// LastSoapRequestMessageID, on success and on failure.
        /// </summary>
        public string TransactionID
        {
            get
            {
                return _transactionID;
            }
            set
            {
                // A null value leaves _transactionID as it was. Otherwise, for "urn:uuid:abc", the
                // getter returns "abc".
                if (value != null)
                {
                    _transactionID = value.Replace("urn:uuid:", "");
                }
                
                // HIServiceMessageID receives the unstripped value, including null, so the
                // two-argument SaveError records the id exactly as the client reported it, e.g.
                // the full "urn:uuid:abc".
                _hiServiceMessageID = value;
            }
        }

        public string HIServiceMessageID
        {
            get
            {
                return _hiServiceMessageID;
            }
            set
            {
                _hiServiceMessageID = value;
            }
        }

        /// <summary>
        /// Assigned only by BatchSearchIHI in this class. The two-argument SaveError writes it as
        /// the error's service name, so error rows logged from other calls carry whatever batch
        /// operation ran last on this instance, or null.
        /// </summary>
        public string HIServiceOperation 
        {
            get;
            set; 
        }
        /// <summary>
        /// Assigned alongside HIServiceOperation by BatchSearchIHI and used as the service version
        /// by the two-argument SaveError.
        /// </summary>
        public string HIServiceVersion
        {
            get;set;
        }
        /// <summary>
        /// Set by certificate checks, by exceptions in the raw HPI-I and HPI-O searches, and by
        /// provider directory failures. Nothing here clears it on success, so it can still hold
        /// text from an earlier call when SearchHPPIV2, SearchHPII_P2k or SearchHPIO_P2k append it
        /// to their messages.
        /// </summary>
        public string LastError 
        {
            get;
            set; 
        }
        string _hiRecordStatusReturned = String.Empty;
        string _hiNumStatusReturned = String.Empty;
        /// <summary>
        /// File name looked up inside the installation folder by StoreSettingInRegistry; its first
        /// line decides whether GetCalvotorConnection reads the database settings from the registry
        /// or from CustomSetting.xml.
        /// </summary>
        readonly string LocationFile="DatabaseLocation";
        /// <summary>
        /// Leaves HICommon untouched. Code that needs identity or database state relies on
        /// SetHIConnection and SetHIInfo having run on some instance earlier, because that state is
        /// static and shared.
        /// </summary>
        public HIHelper()
        {
            _ihiSearch = null;
            _ihiBatchSearch = null;
        }

        /// <summary>
        /// When the mode flag is set and no HPI-O is passed, the HPI-O comes from the clinic
        /// setting HIService_HPIO before SetHIInfo stores the identity in HICommon.
        /// </summary>
        public HIHelper(string userName, string hpii, string hpio, bool isCalvotor = false)
            : this()
        {
            if (isCalvotor && string.IsNullOrEmpty(hpio))
            {
                hpio = HIDal.Instance.GetValueClinicSetting("HIService_HPIO", "");
            }
            SetHIInfo(userName, hpii, hpio, isCalvotor);
        }

        /// <summary>
        /// Reads the clinic setting again on every get, so a value changed in the database takes
        /// effect at once. SetReturnHISetting uses a non-empty value to override the record status
        /// of a service result.
        /// </summary>
        public string GetSettingHIRecordStatusReturned
        {
            get
            {
                return HIDal.Instance.GetValueClinicSetting("HIService_HIRecordStatusReturned", "");
            }
            set
            {
                _hiRecordStatusReturned = value;
            }
        }
        /// <summary>
        /// Re-read from the clinic settings at each get, like the record-status property above. A
        /// non-empty value overrides the IHI number status in SetReturnHISetting.
        /// </summary>
        public string GetSettingHINumStatusReturned
        {
            get
            {
                return HIDal.Instance.GetValueClinicSetting("HIService_HINumStatusReturned", ""); 
            }
            set
            {
                _hiNumStatusReturned = value;
            }
        }

        /// <summary>
        /// Read from clinic setting HIService_UpdateHI at each access and parsed with
        /// Convert.ToBoolean, so the stored text has to be "True" or "False" in any letter case.
        /// When false, the validation flow returns before calling UpdateIHI, and UpdateDODIHI
        /// returns null.
        /// </summary>
        public bool EnableUpdateHIService
        {
            get { return Convert.ToBoolean(HIDal.Instance.GetValueClinicSetting("HIService_UpdateHI", "False")); }
            set { _hiEnableUpdate = value; }
        }

        /// <summary>
        /// Points HIDal at the given SQL Server database and records the base directory that other
        /// code reads from HICommon.ExeBaseDirectory. An empty baseDirectory falls back to the
        /// running AppDomain's base directory.
        /// </summary>
        public void SetHIConnection(string serverName, string dbName, string userName, string password, string baseDirectory = "")
        {
            HIDal.Instance.HIDalConnection(serverName, dbName, userName, password);
            if (string.IsNullOrEmpty(baseDirectory))
            {
                HICommon.ExeBaseDirectory = AppDomain.CurrentDomain.BaseDirectory;
            }
            else
            {
                HICommon.ExeBaseDirectory = baseDirectory;
            }
        }

        /// <summary>
        /// Applies a 16-digit mask in groups of four unless the clinic setting HIService_ShowHyphen
        /// holds a false value. An empty stored value counts as true, and the default passed for
        /// the lookup is "True".
        /// </summary>
        public void SetHyphen(MaskedTextBox txt)
        {
            bool val = false;
            string strVal = HIDal.Instance.GetValueClinicSetting("HIService_ShowHyphen", "True");
            if (String.IsNullOrEmpty(strVal))
            {
                val = true;
            }
            else
            {
                val = Convert.ToBoolean(strVal);
            }
            if (val)
            {
                // Four groups of four digits match the 16-character identifiers handled elsewhere,
                // e.g. the HPI-O length check in ValidateHPIO_Clinic.
                txt.Mask = "0000-0000-0000-0000";
            }
            else
            {
                txt.Mask = "";
            }
        }
        /// <summary>
        /// Builds the connection string for the other installation's database. The install folder
        /// comes from the machine-scope registry value CalvotorInstallationPath and has to exist.
        /// If the DatabaseLocation file there starts with "1", server, catalog, user and password
        /// come from user-scope registry values; otherwise CustomSetting.xml in that folder is
        /// deserialized into LocalDatabaseSetting. Any exception is logged and, like every
        /// unmatched case, yields an empty string.
        /// </summary>
        string GetCalvotorConnection()
        {
            string installationPath = string.Empty;
            try
            {
                installationPath = GetValueCalvotor("CalvotorInstallationPath", false);


                if (!string.IsNullOrEmpty(installationPath) && Directory.Exists(installationPath))
                {
                    if (StoreSettingInRegistry(installationPath))
                    {
                        // All four values come from the user hive through GetValueCalvotor, and a
                        // missing subkey gives empty strings, which still produce a connection
                        // string with empty parts.
                        return GetConnectionString(GetValueCalvotor("MNDataSource", true), GetValueCalvotor("MNMedicalCatalog", true), GetValueCalvotor("MNSqlUsername", true), GetValueCalvotor("MNSqlPassword", true));
                    }
                    else
                    {
                        string customSettingPath = Path.Combine(installationPath, "CustomSetting.xml");
                        if (File.Exists(customSettingPath))
                        {
                            LocalDatabaseSetting ldb = null;
                            using (System.IO.TextReader file = File.OpenText(customSettingPath))
                            {
                                // The whole file is read into memory and handed to the XML
                                // deserializer; a null result falls through to the empty return
                                // below.
                                ldb = Talmevik.Common.Ultility.XmlSerializeUtil.DeserializeFromString<LocalDatabaseSetting>(file.ReadToEnd());
                                file.Close();
                            }
                            if (ldb != null)
                            {
                                return ldb.ConnectionString();
                            }
                        }
                    }
                }
            }
            catch (Exception x)
            {
                LogService.Logger.Error(x);
            }
            return string.Empty;
        }

        /// <summary>
        /// Turns the four parts into a SQL Server connection string through
        /// SqlConnectionStringBuilder, which handles quoting of values containing separators.
        /// </summary>
        string GetConnectionString(string serverName, string dbName, string userName, string password)
        {
            SqlConnectionStringBuilder sqlBuilder = new SqlConnectionStringBuilder();
            sqlBuilder.DataSource = serverName;
            sqlBuilder.InitialCatalog = dbName;
            sqlBuilder.UserID = userName;
            sqlBuilder.Password = password;
            // Connect timeout is set to 100 seconds instead of the builder's default.
            sqlBuilder.ConnectTimeout=100;
            return sqlBuilder.ToString();
        }

        /// <summary>
        /// Reads one string value from the installation key. User scope opens HKEY_CURRENT_USER and
        /// machine scope opens HKEY_LOCAL_MACHINE, each in the registry view that matches the OS
        /// bitness. A failure to open the machine hive is swallowed and, like a missing subkey,
        /// returns an empty string.
        /// </summary>
        private string GetValueCalvotor(string key, bool IsUserScrope)
        {
            RegistryKey baseKey = null;

            if (IsUserScrope)
            {
                if (Environment.Is64BitOperatingSystem)
                    baseKey = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry64);
                else
                    baseKey = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry32);
            }
            else
            {
                try
                {
                    if (Environment.Is64BitOperatingSystem)
                        baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                    else
                        baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
                }
                catch { }          
            }
            if (baseKey == null)
            {
                return string.Empty;
            }

            // The subkey path depends on scope and bitness; see GetSubKeyPath.
            RegistryKey subKey = baseKey.OpenSubKey(GetSubKeyPath(IsUserScrope));
            if (subKey == null)
                return string.Empty;
            else
                return subKey.GetValue(key).ToString();
        }


        /// <summary>
        /// On a 64-bit OS the machine-scope path goes through Wow6432Node explicitly, because the
        /// caller opened the 64-bit view, and that node holds the keys written by 32-bit
        /// installers. User-scope keys, and every key on a 32-bit OS, use the plain path.
        /// </summary>
        private string GetSubKeyPath(bool IsUserScoped)
        {
            if (System.Environment.Is64BitOperatingSystem)
            {
                if (IsUserScoped)
                {
                    return @"Software\Talmevik\Pracnet";
                }
                else
                {
                    return @"Software\Wow6432Node\Talmevik\Pracnet";
                }
            }
            else return @"Software\Talmevik\Pracnet";
        }

        /// <summary>
        /// Returns true only when the file named by LocationFile exists in baseDirectory and its
        /// first line is exactly "1". Text such as "1 " or "yes" counts as false, and so does an
        /// empty file, where ReadLine gives null.
        /// </summary>
        bool StoreSettingInRegistry(string baseDirectory)
        {
            bool result = false;
            string locationPath = System.IO.Path.Combine(baseDirectory, LocationFile);
            if (File.Exists(locationPath))
            {
                using (StreamReader reader = File.OpenText(locationPath))
                {
                    result  = reader.ReadLine() == "1";
                    reader.Close();
                }   
            }
            else
                result = false;
            return result;
        }

        #region For Calvotor
        /// <summary>
        /// Stores the caller's identity in static HICommon fields, so every HIHelper instance sees
        /// the last values set. HPII and HPIO later go into each IHI audit row written by
        /// SaveAuditTrail.
        /// </summary>
        public void SetHIInfo(string userName, string hpii, string hpio, bool isCalvotor = false)
        {
            HICommon.UserName = userName;
            HICommon.HPII = hpii;
            HICommon.HPIO = hpio;
            HICommon.IsCalvotor = isCalvotor;
            // When the mode flag is off and no connection string is cached yet, one is resolved
            // through GetCalvotorConnection. An empty result leaves the cache empty, so the lookup
            // is tried again on the next call.
            if (!HICommon.IsCalvotor && string.IsNullOrEmpty(HICommon.CalvotorDBConnection))
            {
                HICommon.CalvotorDBConnection = GetCalvotorConnection();
            }
        }

        public string GetCalvotorDBConnection()
        {
            return HICommon.CalvotorDBConnection;
        }
        /// <summary>
        /// Null or empty input is ignored, so this setter cannot clear a cached connection.
        /// </summary>
        public void SetCalvotorDBConnection(string conn)
        {
            if (!string.IsNullOrEmpty(conn))
            {
                HICommon.CalvotorDBConnection = conn;
            }
        }
        /// <summary>
        /// Reads and writes the static flag, so a change affects all instances, including the
        /// server path that InstallCert chooses.
        /// </summary>
        public bool IsCalvotor
        {
            get { return HICommon.IsCalvotor; }
            set { HICommon.IsCalvotor = value; }
        }

        public void ShowHISetting(IWin32Window parent)
        {
            HISetting.ShowSettingDialog(parent);
        }
        /// <summary>
        /// This function is called before update to Db
        /// </summary>
        /// <param name="hpio"></param>
        /// <param name="name"></param>
        /// <param name="detail"></param>
        /// <param name="addr"></param>
        /// <returns>hpio validation result.</returns>
        public HPIOSearchResult ValidateHPIO_ClinicBeforeSave(string hpio, string name, string detail, string addr)
        {
            // The four stored clinic values are compared with the values about to be saved.
            string hpioDb = HIDal.Instance.GetValueClinicSetting("HIService_HPIO", "");
            string nameDb = HIDal.Instance.GetValueClinicSetting("HIService_OrgName", "");
            string detailDb = HIDal.Instance.GetValueClinicSetting("HIService_OrgDetail", "");
            string addrDb = HIDal.Instance.GetValueClinicSetting("HIService_Addr", "");

            if (!String.IsNullOrEmpty(hpioDb) || !String.IsNullOrEmpty(nameDb)) //Not empty => update the first time
            {
                // Revalidates when either the stored HPI-O or the stored name is empty, or any of
                // the four fields differs ignoring case; stored "ABC Clinic" against "abc clinic"
                // counts as unchanged. A null detail or addr never equals the stored text, so it
                // also triggers revalidation.
                if (String.IsNullOrEmpty(hpioDb) || String.IsNullOrEmpty(nameDb) ||
                    !hpioDb.Equals(hpio, StringComparison.InvariantCultureIgnoreCase) || //Different hpio
                    !nameDb.Equals(name, StringComparison.InvariantCultureIgnoreCase) || //Different name
                    !detailDb.Equals(detail, StringComparison.InvariantCultureIgnoreCase) || //Different detail
                    !addrDb.Equals(addr, StringComparison.InvariantCultureIgnoreCase)) //Different addr
                {
                    MessageBox.Show("Calvotor detected that HPI-O was changed. It will be validated again",
                            "HI", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Returns the search result only if ValidateHPIO_Clinic found a difference and
                    // the user accepted it; otherwise null.
                    return ValidateHPIO_Clinic(hpio, name, detail, addr);
                }
                else
                {
                    // Nothing changed, so a result built with true is returned without contacting
                    // the service.
                    return new HPIOSearchResult(true);
                }
            }
            // Reached only when neither HPI-O nor name is stored yet, so a first save returns null
            // without validating.
            return null;
        }
        /// <summary>
        /// This function is called by button Validate HPI-O
        /// </summary>
        /// <param name="hpio"></param>
        /// <param name="name"></param>
        /// <param name="detail"></param>
        /// <returns></returns>
        public HPIOSearchResult ValidateHPIO_Clinic(string hpio, string name, string detail, string addr)
        {
            // Becomes true only for a number that is exactly 16 characters and passes
            // ValidateHINumber; a name alone is still enough to search below.
            bool isHpio = false;
            try
            {
                if (!String.IsNullOrEmpty(hpio) && hpio.Length == 16)
                {
                    isHpio = ValidateHINumber(hpio);
                }

                // With neither a valid number nor a name, the user is told the HPI-O is invalid
                // and null is returned.
                if (isHpio || !String.IsNullOrEmpty(name))
                {
                    new CursorEx();
                    // SearchHPIO_P2k returns null both when the certificate check fails and when
                    // the directory returns an empty entry list, and no message is shown here for
                    // either case.
                    HPIOSearchResult re = SearchHPIO_P2k(hpio, name);
                    if (re != null && !re.HasError)
                    {
                        // Only number, name and detail are compared. The address appears in the
                        // prompt, but a differing address alone does not count as a change. Yes
                        // returns the service result for the caller to store; No, like the
                        // up-to-date branch, falls through to null.
                        if (re.HPIONumber != hpio || re.OrganisationName != name || re.OrganisationDetail != detail)
                        {
                            StringBuilder sbMsg = new StringBuilder();
                            sbMsg.Append("Calvotor has detected that the current HPI-O details is different from the HI detail on HI service.");
                            sbMsg.Append(Environment.NewLine);
                            sbMsg.AppendFormat("- The HPI-O number: {1} {0}", Environment.NewLine, re.HPIONumber);
                            sbMsg.AppendFormat("- The Organisation name: {1} {0}", Environment.NewLine, re.OrganisationName);
                            sbMsg.AppendFormat("- The Organisation detail: {1} {0}", Environment.NewLine, re.OrganisationDetail);
                            sbMsg.AppendFormat("- The Address: {0}{1}", Environment.NewLine, re.Address);

                            if (MessageBox.Show(sbMsg.ToString(),
                            "HI", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                return re;
                            }
                        }
                        else
                        {
                            MessageBox.Show("The current HPI-O is up to date", "HI", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }

                    else if (re != null)
                    {
                        MessageBox.Show(re.ErrorMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("The current HPI-O is not valid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown during the service search, is shown to the
                // user, and the method returns null.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }
        #endregion

        /// <summary>
        /// Returns false without further checks when HISetting.EnableHI() is false. Otherwise it
        /// copies the certificate serials from machine to user registry level if the user has none,
        /// installs the signing and encryption certificates from the files named in clinic settings
        /// whenever a serial is missing or its certificate cannot be found, and reports whether
        /// both certificates can now be found.
        /// </summary>
        public bool ValidateCertWorkstation()
        {
            try
            {
                if (HISetting.EnableHI())
                {
                    CopyHISettingFromLocalMachineToUserLevel();
                    // The path and password come from HIService_SignPath and HIService_SignPass.
                    // LoadCertAndInstallWorkstation does nothing when that file does not exist, so
                    // the check below then fails.
                    if (string.IsNullOrEmpty(HISetting.Instance.SignedCertSerial) || (!string.IsNullOrEmpty(HISetting.Instance.SignedCertSerial) && HISetting.Instance.GetSigningCert(false) == null))
                    {
                        LoadCertAndInstallWorkstation(HIDal.Instance.GetValueClinicSetting("HIService_SignPath", ""), HIDal.Instance.GetValueClinicSetting("HIService_SignPass", ""), true);
                    }
                    // Same check for the TLS certificate, installed with isSign false so that its
                    // serial lands in TLSCertSerial.
                    if (string.IsNullOrEmpty(HISetting.Instance.TLSCertSerial) || (!string.IsNullOrEmpty(HISetting.Instance.TLSCertSerial) && HISetting.Instance.GetEncryptionCert(false) == null))
                    {
                        LoadCertAndInstallWorkstation(HIDal.Instance.GetValueClinicSetting("HIService_EncryptPath", ""), HIDal.Instance.GetValueClinicSetting("HIService_EncryptPass", ""), false);
                    }
                    // Both lookups pass false, the same argument used in the two checks above.
                    return HISetting.Instance.GetSigningCert(false) != null && HISetting.Instance.GetEncryptionCert(false) != null;
                }
            }
            catch (Exception ex)
            {
                // The full exception text is shown, not only its message, and the method then
                // returns false.
                MessageBox.Show(string.Format("Workstation can't load certificate : {0}", ex), "HI", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }
        /// <summary>
        /// Seeds the user-level HISetting registry value from the machine-level one. When
        /// HKEY_CURRENT_USER has no HISetting value under the key, the machine value is
        /// deserialized as XML and only its two certificate serials are copied into the HISetting
        /// singleton, which is then saved. Every exception is swallowed, so a missing machine key
        /// leaves the settings as they were.
        /// </summary>
        private static void CopyHISettingFromLocalMachineToUserLevel()
        {
            try
            {
                string keyPath = @"SOFTWARE\Talmevik\Common";
                RegistryKey baseKey = null;
                if (Environment.Is64BitOperatingSystem)
                {
                    baseKey = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry64);
                }
                else
                {
                    baseKey = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry32);
                }

                RegistryKey key = baseKey.OpenSubKey(keyPath);
                // Runs only when the user key or its HISetting value is missing; an existing user
                // value is never overwritten.
                if (key == null || key.GetValue("HISetting") == null)
                {
                    if (Environment.Is64BitOperatingSystem)
                    {
                        baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                    }
                    else
                    {
                        baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
                    }
                    key = baseKey.OpenSubKey(keyPath);

                    HISetting hi = HISetting.Instance;

                    try
                    {
                        var serializer = new XmlSerializer(typeof(HISetting));
                        var reader = new StringReader(key.GetValue("HISetting", "").ToString());
                        // An empty or malformed value throws inside the inner try and is ignored,
                        // so hi.Save() below still runs with the serials the singleton already
                        // held.
                        HISetting hiValue = serializer.Deserialize(reader) as HISetting;

                        hi.TLSCertSerial = hiValue.TLSCertSerial;
                        hi.SignedCertSerial = hiValue.SignedCertSerial;
                        
                    }
                    catch
                    {
                    }
                    // Save runs in both cases, whether or not the two serials were copied.
                    hi.Save();
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Installs from a PKCS#12 file only if it exists, passing isManually false so the file is
        /// neither copied to the server share nor recorded in clinic settings.
        /// </summary>
        void LoadCertAndInstallWorkstation(string path, string pass, bool isSign)
        {
            if (File.Exists(path))
            {
                LogService.Logger.Debug("[Install path] " + path);
                InstallCert(path, pass, isSign, false);
            }
        }
        /// <summary>
        /// This function is called by button Install 
        /// </summary>
        /// <param name="fullPath"></param>
        /// <param name="password"></param>
        /// <param name="isSign"></param>
        /// <returns></returns>
        public string InstallCert(string fullPath, string password, bool isSign, bool isManually = false)
        {
            /// fullPath: PKCS12 file path
            /// password: cert password
            try
            {
                // Stays empty unless a certificate other than the two CA certificates is reached,
                // so an empty return means no serial was recorded.
                string certSerial = string.Empty;
                X509Certificate2Collection collection = new X509Certificate2Collection();
                // PersistKeySet keeps the private key after the collection is released, and
                // MachineKeySet stores it in the machine key container. A wrong password raises
                // the CryptographicException handled at the end.
                collection.Import(fullPath, password, X509KeyStorageFlags.PersistKeySet | X509KeyStorageFlags.MachineKeySet);
                // Read once up front; only a server copies the file and updates the clinic
                // settings below.
                bool isServer = HISetting.IsServer();
                // Files with fewer than three certificates are skipped entirely and return an
                // empty serial. The loop treats certificates by subject: the root CA, the
                // organisation CA, and then the first other certificate.
                if (collection.Count >= 3)
                {
                    for (int p = 0; p < collection.Count; p++)
                    {
                        bool IsAdded = false;
                        string subject = collection[p].Subject;
                        // For the root CA subject: if a root with that subject name already
                        // exists, it is added again only when the new or the existing subject
                        // contains "Test Medicare Australia"; if none exists it is always added,
                        // to the current user's Trusted Root store.
                        if (subject.Contains("Medicare Australia Root Certification Authority"))
                        {
                            LogService.Logger.Debug("[preparing add root....]");
                            X509Store store = new X509Store(StoreName.Root, System.Security.Cryptography.X509Certificates.StoreLocation.CurrentUser);
                            store.Open(OpenFlags.ReadWrite);

                            #region Find exist Medicare Australia Root Certification Authority before add new
                            // FindBySubjectName matches on the subject name, and validOnly true
                            // skips certificates that fail chain validation, so an existing root
                            // that no longer validates counts as absent.
                            X509Certificate2Collection exist = store.Certificates.Find(X509FindType.FindBySubjectName, "Medicare Australia Root Certification Authority", true);
                            if (exist != null && exist.Count > 0)
                            {
                                if (subject.Contains("Test Medicare Australia") || exist[0].SubjectName.Name.Contains("Test Medicare Australia"))
                                {
                                    IsAdded = true;
                                }
                                else
                                {
                                    IsAdded = false;
                                }
                            }
                            else
                            {
                                IsAdded = true;
                            }

                            #endregion
                            if (IsAdded)
                            {
                                LogService.Logger.Debug("[add root certificate]");

                                store.Add(collection[p]);
                            }
                            else
                            {
                                LogService.Logger.Debug("[Non add root certificate]");
                            }
                            store.Close();
                        }
                        else if (subject.Contains("Medicare Australia Organisation Certification Authority"))
                        {
                            // Organisation CA: the existence check uses the Root store opened
                            // read-only, while an addition goes into the current user's
                            // intermediate authority store (StoreName.CertificateAuthority), using
                            // the same test-subject rule as the root.
                            LogService.Logger.Debug("[preparing add org....]");
                            X509Store store = new X509Store(StoreName.Root, System.Security.Cryptography.X509Certificates.StoreLocation.CurrentUser);
                            store.Open(OpenFlags.ReadOnly);

                            #region Find exist Medicare Australia Organisation Certification Authority before add new
                            X509Certificate2Collection exist = store.Certificates.Find(X509FindType.FindBySubjectName, "Medicare Australia Organisation Certification Authority", true);
                            if (exist != null && exist.Count > 0)
                            {
                                if (subject.Contains("Test Medicare Australia") || exist[0].SubjectName.Name.Contains("Test Medicare Australia"))
                                {
                                    IsAdded = true;
                                }
                                else
                                {
                                    IsAdded = false;
                                }
                            }
                            else
                            {
                                IsAdded = true;
                            }
                            #endregion
                            if (IsAdded)
                            {
                                LogService.Logger.Debug("[add org certificate]");
                                X509Store st = new X509Store(StoreName.CertificateAuthority, System.Security.Cryptography.X509Certificates.StoreLocation.CurrentUser);
                                st.Open(OpenFlags.ReadWrite);
                                st.Add(collection[p]);
                                st.Close();
                            }
                            else
                            {
                                LogService.Logger.Debug("[Non add org certificate]");
                            }
                            store.Close();
                        }
                        else
                        {
                            // Any other certificate is taken as the file's end-entity certificate.
                            // It is added to the current user's Personal store unless one with the
                            // same serial is already there, recorded as the signing or TLS serial,
                            // and the break below then ends the loop, so later certificates in the
                            // file are not processed.
                            LogService.Logger.Debug(string.Format("[preparing add certificate....{0}]", subject));
                            X509Store store = new X509Store(StoreName.My, System.Security.Cryptography.X509Certificates.StoreLocation.CurrentUser);
                            store.Open(OpenFlags.ReadWrite);

                            // validOnly is false, so an existing copy is found even if its chain
                            // does not validate, and no duplicate is added.
                            X509Certificate2Collection certs = store.Certificates.Find(X509FindType.FindBySerialNumber, collection[p].SerialNumber, false);
                            LogService.Logger.Debug(string.Format("[SerialNumber={0}]", collection[p].SerialNumber));
                            certSerial = collection[p].SerialNumber;
                            if (certs == null || certs.Count <= 0)
                            {
                                store.Add(collection[p]);
                                store.Close();
                            }

                            // The share path depends on the static mode flag set through SetHIInfo
                            // or IsCalvotor.
                            string serverPath = string.Empty;
                            if (HICommon.IsCalvotor)
                            {
                                serverPath = HISetting.ServerPathCalvotor();
                            }
                            else
                            {
                                serverPath = HISetting.ServerPathP2k();
                            }
                            HISetting hi = HISetting.Instance;

                            #region Copy Cert to server path
                            // Copying happens only for a manual install with a known server path.
                            // The file is stored as sign.p12 or encrypt.p12 under HICertificate,
                            // and on a server the clinic settings receive that path and the
                            // password, which ValidateCertWorkstation reads to install the
                            // certificate where it is missing.
                            if (!string.IsNullOrEmpty(serverPath) & isManually)
                            {
                                string destPath = Path.Combine(serverPath, "HICertificate");
                                P2KEntities entity = HIDal.Instance.GetContext();
                                if (!Directory.Exists(destPath))
                                    Directory.CreateDirectory(destPath);

                                string path = string.Empty;
                                if (isSign)
                                {
                                    path = Path.Combine(destPath, "sign.p12");
                                    if (isServer)
                                    {
                                        // Overwrites an existing copy, so reinstalling replaces
                                        // the shared file.
                                        File.Copy(fullPath, path, true);

                                        UpdateClinicSetting(entity, "HIService_SignPath", path);
                                        UpdateClinicSetting(entity, "HIService_SignPass", password);
                                    }
                                }
                                else
                                {
                                    path = Path.Combine(destPath, "encrypt.p12");
                                    if (isServer)
                                    {
                                        File.Copy(fullPath, path, true);

                                        UpdateClinicSetting(entity, "HIService_EncryptPath", path);
                                        UpdateClinicSetting(entity, "HIService_EncryptPass", password);
                                    }
                                }
                            }
                            #endregion
                            // The serial is recorded even when the certificate was already in the
                            // store, so reinstalling the same file just saves HISetting again.
                            if (isSign)
                            {
                                hi.SignedCertSerial = certSerial;
                            }
                            else
                            {
                                hi.TLSCertSerial = certSerial;
                            }

                            hi.Save();
                            break;
                        }
                    }
                }
                // Empty when the file held fewer than three certificates or only the two CA
                // certificates.
                return certSerial;
            }
            catch (CryptographicException crypEx)
            {
                // Every CryptographicException from the import or from store access ends here and
                // is shown with this password message.
                MessageBox.Show("The password is not correct", "HI Service", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogService.Logger.Error(crypEx);
                return string.Empty;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " : InnerException - " + Environment.NewLine + ex.InnerException);
                LogService.Logger.Error(ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Upserts one clinic setting row by Parameter name: the first matching row is updated, or
        /// a new row is added. Each call saves immediately, so the path and password writes above
        /// are two separate saves.
        /// </summary>
        private static void UpdateClinicSetting(P2KEntities ctx, string name, string value)
        {
            bool isNew = false;
            var setting = ctx.Clinics.Where(c => c.Parameter.Equals(name)).FirstOrDefault();
            if (setting == null)
            {
                isNew = true;
                setting = new Clinic();
            }
            setting.Parameter = name;
            setting.Value = value;
            if (isNew)
            {
                ctx.Clinics.AddObject(setting);
            }

            ctx.SaveChanges();
        }

        /// <summary>
        /// Checks that both OMO signing and encryption certificates can be found, passing false. A
        /// missing certificate or an exception sets LastError and shows it in a dialog.
        /// </summary>
        public bool ValidationOMOCerts()
        {
            try
            {
                HISetting hi = HISetting.Instance;
                if (hi.GetSigningOMOCert(false) == null || hi.GetEncryptionOMOCert(false) == null)
                {
                    LastError = "OMO Certificate setting is not correct. Please rechecking configuration.";
                    MessageBox.Show(LastError, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                MessageBox.Show(LastError, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Called at the start of the IHI searches and the IHI create, update, resolve, merge and
        /// notify methods. Both serials have to be configured and both certificates retrievable;
        /// these lookups pass true, unlike ValidateCertWorkstation. On failure LastError is set and
        /// a dialog is shown, even when the caller runs without user interaction.
        /// </summary>
        public bool ValidationCerts()
        {
            try
            {
                HISetting hi = HISetting.Instance;
                // Empty serials fail here before any certificate store lookup is attempted.
                if (string.IsNullOrEmpty(hi.SignedCertSerial) || string.IsNullOrEmpty(hi.TLSCertSerial))
                {
                    LastError = "Certificate setting hasn't been configured correctly yet";
                    MessageBox.Show(LastError, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    // Configured serials whose certificates cannot be retrieved give a different
                    // message than missing serials.
                    if (hi.GetEncryptionCert(true) == null || hi.GetSigningCert(true) == null)
                    {
                        LastError = "Certificate setting is not correct. Please rechecking configuration.";
                        MessageBox.Show(LastError, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                MessageBox.Show(LastError, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
        #region Search IHI
        /// <summary>
        /// Packs the flat arguments into IHISearchCriteria and delegates to SearchIHI(cr). The
        /// certificate check runs here and again in the overload, so on success the certificates
        /// are checked twice.
        /// </summary>
        public IHIResult SearchIHI(string ihi, string sMCN, string sIRN, string surName, string firstName, string dob, string sex, string dvaNum = "", string patientId = "")
        {
            if (!ValidationCerts())
            {
                return null;
            }
            IHISearchCriteria cr = new IHISearchCriteria() { IHINumber = ihi, MCN = sMCN, IRN = sIRN, FamilyName = surName, GivenName = firstName, Dob = dob, Sex = sex, LocalId = patientId, DVA = dvaNum };
            return SearchIHI(cr);
        }

        /// <summary>
        /// Loads the address by id and validates it against the provider directory. A missing
        /// address returns silently.
        /// </summary>
        public void SearchAddress_P2k(int addressId)
        {
            if (!ValidationCerts())
            {
                return;
            }

            Address addr = HIDal.Instance.GetAddressById(addressId);
            if (addr == null) return;
            // HPIType "P" selects the individual (HPI-I) path; any other value, including null,
            // selects the organisation (HPI-O) path.
            if (addr.HPIType == "P")
            {
                SearchHPII(addr);
            }
            else
            {
                SearchHPIO(addr);
            }
        }

        /// <summary>
        /// Looks up the individual by the address's HPI number, or by surname, first name and
        /// provider type when the number is empty. Only the first directory entry is used. An HPI-I
        /// already held by another address stops with an error; otherwise frmShowHPIISearch opens
        /// when stored details are out of date or the first linked organisation is not yet linked
        /// locally.
        /// </summary>
        private void SearchHPII(Address addr)
        {
            // Cleared when the first entry lists no linked organisations, or when its first HPI-O
            // maps to a local address already linked to this one. While true, the form is shown
            // even if every field matches.
            bool bShowData = true;
            var lst = new List<HPIISearchResult>();
            var frm = new frmShowHPIISearch();

            // The form is bound to an empty list first and rebound once the search returns.
            frm.SetDataSource(lst);
            lst = SearchHPPIV2(addr.HPINumber, addr.Surname, addr.First_Name, string.Empty, string.Empty, addr.ProviderTypeCode);
            frm.SetDataSource(lst);
            if (lst.Count > 0)
            {
                // Another address with the same HPI-I blocks the process before any comparison.
                Address HPISame = HIDal.Instance.GetOtherTheSameHPI(lst[0].HPIINumber, addr.ID);
                if(HPISame!=null)
                {
                    MessageBox.Show(string.Format("HPI Number {0} was associated under other name {1}", HPISame.HPINumber, HPISame.Surname), "Validate HPI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                string hpio = string.Empty;
                List<HPIISearchResultDetail> hpioL = lst[0].HPIOList;
                // Only the first linked organisation decides whether the link still needs to be
                // made.
                if (hpioL.Count > 0)
                {
                    hpio = hpioL[0].HPIONumber;
                    Address org = HIDal.Instance.GetAddressByHPI(hpio);
                    if (org != null && HIDal.Instance.GetAddrOrg(addr.ID, org.ID) != null)
                        bShowData = false;
                }
                else
                {
                    bShowData = false;
                }
                // A difference in number, names, state, postcode, provider type or suburb, or
                // bShowData, opens the form for this address id; the street line is not compared.
                if ((addr.HPINumber != lst[0].HPIINumber ||
                addr.Surname != lst[0].FarmilyName ||
                addr.First_Name != lst[0].GivenName ||
                addr.State != lst[0].State ||
                addr.Postcode != lst[0].PostCode ||
                addr.ProviderTypeCode != lst[0].ProviderType ||
                addr.Suburb != lst[0].Suburb)
                || bShowData)
                {
                    frm.AddressId = addr.ID;
                    frm.ShowDialog();
                }
                else
                {
                    MessageBox.Show("This HPI-I is up to date", "Check HPI-I", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        #region HPIO Validation
        /// <summary>
        /// Shows the organisation detail dialog and returns the saved organisation's ID, or 0 after
        /// a cancel or a failed certificate check.
        /// </summary>
        public int AddNewHPIO()
        {
            if (!ValidationCerts())
            {
                return 0;
            }
            var frm = new frmOrgDetail();
            frm.ShowInTaskbar = false;
            frm.StartPosition = FormStartPosition.CenterParent;
            if (frm.ShowDialog() == DialogResult.OK)
                return frm.Org.ID;
            return 0;
        }
        /// <summary>
        /// Adds a link row for the reference and organisation GUID pair only when none exists. An
        /// existing row is left unchanged, including its ids, and missing ids are stored as 0.
        /// Always returns true.
        /// </summary>
        public bool UpdateOrSaveTHIAddrOrg(System.Guid refGUID, System.Guid orgGUID, int? refId, int? orgId)
        {
            P2KEntities p2k = HIDal.Instance.GetContext();

            THIAddrOrg existHIOrg = p2k.THIAddrOrgs.Where(p => p.RefGUID == refGUID && p.OrgGUID == orgGUID).FirstOrDefault();

            if (existHIOrg == null)
            {
                existHIOrg = new THIAddrOrg();

                existHIOrg.RefId = (refId.HasValue ? refId.Value : 0);
                existHIOrg.OrgId = (orgId.HasValue ? (orgId.Value) : 0);

                existHIOrg.RefGUID = refGUID;
                existHIOrg.OrgGUID = orgGUID;
                existHIOrg.CreationDate = DateTime.Now;

                p2k.THIAddrOrgs.AddObject(existHIOrg);
                p2k.SaveChanges();
            }

            return true;
        }
        /// <summary>
        /// Validates an organisation address against the directory. A number or a name is required,
        /// and a number already used by another address is rejected. The search runs through a
        /// fresh HIHelper; the certificate check happens inside SearchHPIO_P2k. When number, name,
        /// detail, postcode, suburb or state differ, the user may overwrite the stored address with
        /// the service values.
        /// </summary>
        private void SearchHPIO(Address add)
        {
            if(string.IsNullOrEmpty(add.HPINumber) && string.IsNullOrEmpty(add.Surname))
            {
                MessageBox.Show("Please input HPI-O or Name.", "Validate HPI-O", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            P2KEntities ctx = HIDal.Instance.GetContext();
            // Uses the context from HIDal.Instance.GetContext(); the same ctx is saved after the
            // overwrite below.
            Address addExist = ctx.Addresses.Where(p => p.HPINumber == add.HPINumber && p.ID != add.ID).FirstOrDefault();
            if (addExist != null)
            {
                MessageBox.Show("This HPI-O is exsiting under clinic " + addExist.Surname, "Validate HPI-O", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            new CursorEx();
            var helper = new HIHelper();
            // A null result here means a failed certificate check or an empty directory entry
            // list, and both land in the "No HPI-O found." branch.
            var hpioRe = helper.SearchHPIO_P2k(add.HPINumber, add.Surname);
            if (hpioRe != null)
            {
                if (!hpioRe.HasError)
                {
                    // The returned number is checked against other addresses as well, because the
                    // search may have been by name and returned a number that is not stored here.
                    Address HPISame = HIDal.Instance.GetOtherTheSameHPI(hpioRe.HPIONumber, add.ID);
                    if (HPISame != null)
                    {
                        MessageBox.Show(string.Format("HPI Number {0} was associated under other name {1}", HPISame.HPINumber, HPISame.Surname), "Validate HPI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Street address is not part of the comparison, although SearchHPIO_P2k fills
                    // it.
                    if (hpioRe.HPIONumber != add.HPINumber || hpioRe.OrganisationName != add.Surname || hpioRe.OrganisationDetail != add.OrgDetail || hpioRe.PostCode != add.Postcode || hpioRe.Suburb != add.Suburb || hpioRe.State != add.State)
                    {

                        string br = Environment.NewLine + Environment.NewLine;
                        if (MessageBox.Show("Practice has detected that the current HPI-O details is different from the HI detail on HI service. " + br
                        + "Would you like to overwrite with these details?",
                        "Update HPIO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {

                            // Reloads the row by id in ctx so the changes are tracked by the
                            // context that is saved; the Address passed in is not modified.
                            addExist = ctx.Addresses.Where(p => p.ID == add.ID).FirstOrDefault();
                            if (addExist != null)
                            {
                                addExist.HPINumber = hpioRe.HPIONumber;
                                addExist.Surname = hpioRe.OrganisationName;
                                addExist.OrgDetail = hpioRe.OrganisationDetail;
                                addExist.Postcode = hpioRe.PostCode;
                                addExist.State = hpioRe.State;
                                addExist.Suburb = hpioRe.Suburb;
                            }
                            ctx.SaveChanges();
                        }
                    }
                    else
                    {
                        MessageBox.Show("The current HPI-O is up to date.", "Validate HPI-O", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show(hpioRe.ErrorMsg, "Validate HPI-O", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("No HPI-O found.", "Validate HPI-O", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
        #endregion


        /// <summary>
        /// Search HPP V2 
        /// </summary>
        /// <param name="HPIINumber"></param>
        /// <param name="FamilyName"></param>
        /// <param name="GivenName"></param>
        /// <param name="DOB"></param>
        /// <param name="Sex"></param>
        /// <param name="providerSpecialty"></param>
        /// <returns></returns>
        public List<HPIISearchResult> SearchHPPIV2(string HPIINumber, string FamilyName, string GivenName, string DOB, string Sex, string providerSpecialty)
        {
            // Always returns a list, empty when nothing was found; the dialogs below are the only
            // signal of why.
            List<HPIISearchResult> resultHPI = new List<HPIISearchResult>();
            // The raw directory search returns null on an exception and leaves the reason in
            // LastError.
            searchHIProviderDirectoryForIndividualResponse hpiiResult = SearchHPII(HPIINumber, FamilyName, GivenName, DOB, Sex, providerSpecialty);

            if (hpiiResult != null && hpiiResult.searchHIProviderDirectoryForIndividualResult != null && hpiiResult.searchHIProviderDirectoryForIndividualResult.individualProviderDirectoryEntries != null && hpiiResult.searchHIProviderDirectoryForIndividualResult.individualProviderDirectoryEntries.Count() > 0)
            {
                foreach (IndividualProviderDirectoryEntryType itemPD in hpiiResult.searchHIProviderDirectoryForIndividualResult.individualProviderDirectoryEntries)
                {
                    HPIISearchResult hpiiresult_tmp = new HPIISearchResult();
                    hpiiresult_tmp.HPIOList = new List<HPIISearchResultDetail>();

                    // GetHPINumber is applied to the service's hpiiNumber before storing; linked
                    // HPI-O numbers below get the same treatment.
                    hpiiresult_tmp.HPIINumber = AdaptorHelper.GetHPINumber(itemPD.hpiiNumber);             
                    hpiiresult_tmp.FarmilyName = itemPD.individualName.familyName;
                    if (itemPD.individualName.givenName != null)
                    {
                        foreach (string itemName in itemPD.individualName.givenName)
                        {
                            // Given names are joined with single spaces, e.g. ["A", "B"] gives "A
                            // B".
                            hpiiresult_tmp.GivenName += (string.IsNullOrEmpty(hpiiresult_tmp.GivenName) ? "" : " ") + itemName;
                        }
                    }

                    if (itemPD.address != null && itemPD.address.australianAddress != null)
                    {
                        AustralianAddressType itemAus = itemPD.address.australianAddress;
                        hpiiresult_tmp.Suburb = itemAus.suburb;
                        hpiiresult_tmp.State = itemAus.state.ToString();
                        hpiiresult_tmp.PostCode = itemAus.postcode;
                        // The street line is formatted, trimmed and lower-cased: number "12" and
                        // street "Main St" give "12 main st", and with no number the result is
                        // just "main st".
                        hpiiresult_tmp.Address = string.Format("{0} {1}", itemAus.streetNumber, itemAus.streetName).Trim().ToLower();

                    }
                    if (itemPD.electronicCommunication != null)
                    {

                        foreach (ElectronicCommunication item in itemPD.electronicCommunication)
                        {
                            hpiiresult_tmp.Electroniccommunication += (string.IsNullOrEmpty(hpiiresult_tmp.Electroniccommunication) ? "" : " ") + item.details;
                        }
                    }

                    if (itemPD.providerType != null)
                    {
                        foreach (ProviderType type in itemPD.providerType)
                        {
                            // When several provider types are listed, the last specialty
                            // overwrites the earlier ones.
                            hpiiresult_tmp.ProviderType = type.providerSpecialty;
                        }
                    }

                    // priorityNumber is stored as text.
                    hpiiresult_tmp.PriorityNumber = itemPD.priorityNumber.ToString();

                    hpiiresult_tmp.AdditionalComments = itemPD.additionalComments;

                    if (itemPD.linkedOrganisations != null)
                    {
                        foreach (LinkedOrganisationType org in itemPD.linkedOrganisations)
                        {
                            HPIISearchResultDetail linked = new HPIISearchResultDetail();
                            // A linked organisation without an Australian address is still added
                            // to HPIOList, but without an HPI-O number or name.
                            if (org.address != null && org.address.australianAddress != null)
                            {
                                AustralianAddressType itemOrg = org.address.australianAddress;
                                if (itemOrg != null)
                                {
                                    linked.Address =string.Format("{0} {1}", itemOrg.streetNumber, itemOrg.streetName).Trim().ToLower();
                                    linked.Suburb = itemOrg.suburb;
                                    linked.State = itemOrg.state.ToString();
                                    linked.PostCode = itemOrg.postcode;
                                   
                                }
                                linked.HPIONumber = AdaptorHelper.GetHPINumber(org.hpioNumber);
                                linked.OrganisationName = org.name;
                            }
                            hpiiresult_tmp.HPIOList.Add(linked);
                        }
                    }
                    resultHPI.Add(hpiiresult_tmp);
                }

                if (resultHPI.Count <= 0)
                {
                    MessageBox.Show(" No HPI-I records have been found", "Check HPI-I", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    return resultHPI;
                }
            }
            else if (hpiiResult != null)
            {
                // A non-null response means the call itself succeeded but returned no entries;
                // LastError is appended because this path does not set it.
                MessageBox.Show(" No records have been found in a search." + LastError, "Check HPI-I", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (LastError != null && LastError != String.Empty)
            {
                // A null response means SearchHPII caught an exception and stored the reason in
                // LastError.
                MessageBox.Show(LastError, "Check HPI-I", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return resultHPI;
        }
        /// <summary>
        /// Search HPII
        /// </summary>
        /// <param name="iHINumber"></param>
        /// <param name="familyName"></param>
        /// <param name="givenName"></param>
        /// <param name="providerSpecialty"></param>
        /// <param name="hpio"></param>
        /// <returns></returns>
        public IHIResult SearchHPII_P2k(string iHINumber, string familyName, string givenName, string providerSpecialty, string hpio)
        {
            // Returns null only when the certificate check fails. Otherwise the result carries the
            // first matching individual (names, the HPI-I in IHINumber, the last provider
            // specialty), or ErrorMsg saying that nothing was found.
            if (!ValidationCerts())
            {
                return null;
            }
            bool CanShow = false;
            IHIResult re = null;
            String strError = String.Empty;
            searchHIProviderDirectoryForIndividualResponse resultHPII = SearchHPII(iHINumber, familyName, givenName, string.Empty, string.Empty, providerSpecialty);
            if (resultHPII != null && resultHPII.searchHIProviderDirectoryForIndividualResult != null && resultHPII.searchHIProviderDirectoryForIndividualResult.individualProviderDirectoryEntries != null && resultHPII.searchHIProviderDirectoryForIndividualResult.individualProviderDirectoryEntries.Count() > 0)
            {
                IndividualProviderDirectoryEntryType itemPD = resultHPII.searchHIProviderDirectoryForIndividualResult.individualProviderDirectoryEntries[0];

                re = new IHIResult();
                re.Surname = itemPD.individualName.familyName;
                // Only the first given name is kept.
                re.Firstname = itemPD.individualName.givenName[0];
                re.IHINumber = AdaptorHelper.GetHPINumber(itemPD.hpiiNumber);

                if (itemPD.providerType != null)
                {
                    foreach (ProviderType type in itemPD.providerType)
                    {
                        re.ProviderTypdeCode = type.providerSpecialty;
                    }
                }
                // With an hpio given, the individual must appear among the linked organisations. A
                // mismatch shows a message, but the result is still returned.
                if (itemPD.linkedOrganisations != null && !string.IsNullOrEmpty(hpio))
                {
                    CanShow = false;
                    foreach (LinkedOrganisationType org in itemPD.linkedOrganisations)
                    {
                        if (AdaptorHelper.GetHPINumber(org.hpioNumber) == hpio)
                        {
                            CanShow = true;
                            break;
                        }
                    }
                    if (!CanShow) MessageBox.Show("This staff/doctor doesn't belong to clinic with HPIO: " + hpio, "Check HPI-I", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }

                return re;
            }
            // Both branches take LastError, which SearchHPII sets only when it catches an
            // exception.
            if (resultHPII != null)
            {
                strError = LastError;
            }
            else if (LastError != null && LastError != String.Empty)
            {
                strError = LastError;
            }
            re = new IHIResult();
            re.ErrorMsg = "No Healthcare Individual records have been found." + System.Environment.NewLine + strError;
            LogService.Logger.Error(re.ErrorMsg);
            return re;
        }
        /// <summary>
        /// Search HPIO
        /// </summary>
        /// <param name="iHPIO"></param>
        /// <param name="orgName"></param>
        /// <returns></returns>
        public HPIOSearchResult SearchHPIO_P2k(string iHPIO, string orgName)
        {
            // Returns null when the certificate check fails or when the response has an empty
            // entry array. A populated array gives a result from the first entry, and a null
            // response or null array gives a result with ErrorMsg set.
            if (!ValidationCerts())
            {
                return null;
            }

            HPIOSearchResult re = null;
            String strError = String.Empty;
            searchHIProviderDirectoryForOrganisationResponse result = SearchHPIO(iHPIO, orgName, string.Empty, string.Empty, string.Empty, string.Empty);
            // The searchHIProviderDirectoryForOrganisationResult part is read without a null check
            // whenever the response is non-null.
            if (result != null && result.searchHIProviderDirectoryForOrganisationResult.organisationProviderDirectoryEntries != null)
            {
                #region Show on Screen
                // With zero entries re stays null and is returned as such, which callers treat
                // like "not found".
                if (result.searchHIProviderDirectoryForOrganisationResult.organisationProviderDirectoryEntries.Count() > 0)
                {
                    OrganisationProviderDirectoryEntryType itemPD = result.searchHIProviderDirectoryForOrganisationResult.organisationProviderDirectoryEntries[0];

                    // Built with false, unlike the true used for an unchanged clinic in
                    // ValidateHPIO_ClinicBeforeSave.
                    re = new HPIOSearchResult(false);
                    re.HPIONumber = AdaptorHelper.GetHPINumber(itemPD.hpioNumber);
                    // OrganisationDetail holds the entry's Australian Business Number, which the
                    // clinic and address comparisons use as the detail field.
                    re.OrganisationDetail = itemPD.organisationDetails.australianBusinessNumber;
                    re.OrganisationName = itemPD.organisationName.name;

                    AustralianAddressType itemAus = itemPD.address.australianAddress;
                    if (itemAus != null)
                    {
                        // Full address text in the form "number street, suburb, state, postcode";
                        // suburb, state and postcode are also kept separately for the field
                        // comparisons in SearchHPIO(Address).
                        re.Address = string.Format("{0} {1}, {2}, {3}, {4}", itemAus.streetNumber, itemAus.streetName, itemAus.suburb, itemAus.state, itemAus.postcode);
                        re.Suburb = itemAus.suburb;
                        re.State = itemAus.state.ToString();
                        re.PostCode = itemAus.postcode;
                    }
                    re.PriorityNumber = itemPD.priorityNumber.ToString();

                }

                #endregion
                // Returns after the first entry or with null, without checking for service
                // messages; those were already logged by SearchHPIO.
                return re;
            }
            if (result != null)
            {
                strError = LastError;
            }
            else if (LastError != null && LastError != String.Empty)
            {
                strError = LastError;
            }

            re = new HPIOSearchResult(false);
            re.ErrorMsg = "No Healthcare Individual records have been found." + System.Environment.NewLine + strError;
            LogService.Logger.Error(re.ErrorMsg);
            return re;
        }

        /// <summary>
        /// Search IHI
        /// </summary>
        /// <param name="cr"></param>
        /// <returns></returns>
        public IHIResult SearchIHI(IHISearchCriteria cr)
        {
            // Returns null when the certificate check fails or the criteria cannot be searched; in
            // every other case a result is returned, with ErrorMsg explaining a failure.
            if (!ValidationCerts())
            {
                return null;
            }
            IHIResult re = null;
            searchIHIResponse response = new searchIHIResponse();
            Cynozo.Common.ServiceMessagesType messes = null;
            try
            {
                // CanSearch(true) decides whether the criteria are complete enough; when it says
                // no, null is returned without a service call.
                if (cr.CanSearch(true))
                {
                    // The client is created once per helper and reused by later searches.
                    if (_ihiSearch == null)
                        _ihiSearch = new ConductSearchIHI();
                    response = _ihiSearch.QueryIHI(cr);
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                String strErr = string.Empty;
                re = new IHIResult();
                re.IHINumber = "";
                re.IHINumberStatus = "";
                re.IHIRecordStatus = "";

                Cynozo.Common.ServiceMessagesType sms;
                // For a fault carrying service messages, the first message is logged with the
                // search client's ids, and three codes change the result: 01613 sets the number
                // status to Expired, 01614 to Retired, and 01439 records the current time as
                // UnResolvedDate.
                if (ex is FaultException<Cynozo.Common.ServiceMessagesType>)
                {
                    sms = ((FaultException<Cynozo.Common.ServiceMessagesType>)ex).Detail;
                    if (sms != null && sms.serviceMessage.Count() > 0)
                    {
                        string strCode = sms.serviceMessage[0].code;
                        SaveError(strCode, sms.serviceMessage[0].reason, _ihiSearch.LastSoapRequestMessageID, _ihiSearch.HIServiceOperation, _ihiSearch.HIServiceVersion);
                        if (strCode == "01613")
                        {
                            re.IHINumberStatus = "Expired";
                        }
                        else if (strCode == "01614")
                        {
                            re.IHINumberStatus = "Retired";
                        }
                        else if (strCode == "01439")
                        {
                            re.UnResolvedDate = DateTime.Now;
                        }

                    }
                    strErr = HICommon.GetServiceErrorDetail(sms);
                }
                else if (ex is EndpointNotFoundException)
                {
                    // An unreachable endpoint sets IHIResolvedStatus to "Network failure", which
                    // separates it from a service fault in the result.
                    strErr = ex.Message;
                    re.IHIResolvedStatus = "Network failure";
                    SaveError("Network failure", strErr);
                }
                else
                {
                    strErr = ex.Message;
                    // These calls use the two-argument overload, which stores this helper's
                    // HIServiceMessageID, operation and version rather than the search client's.
                    SaveError("UNKNOWN", strErr);
                }
                re.ErrorMsg = "No Healthcare Individual records have been found." + System.Environment.NewLine + strErr;
                LogService.Logger.Error(re.ErrorMsg, ex);
                return re;
            }

            // A usable answer requires ihiRecordStatusSpecified; a response that carries only
            // service messages takes the else branch.
            if (response != null && response.searchIHIResult != null && response.searchIHIResult.ihiRecordStatusSpecified)
            {
                re = HICommon.FromSearchResult(response.searchIHIResult);
                re.LocalId = cr.LocalId;
                // The audit row uses the criteria's LocalId, which goes to PatientID when numeric
                // and to PatientGUID when it is a GUID.
                SaveAuditTrail(response.searchIHIResult, cr.LocalId, _ihiSearch.LastSoapRequestMessageID, _ihiSearch.HIServiceOperation, _ihiSearch.HIServiceVersion);
                // May mark the result Resolved when the first service message has one of the codes
                // checked in SaveInformationReturnedFromHI.
                SaveInformationReturnedFromHI(re, response.searchIHIResult.serviceMessages, _ihiSearch.LastSoapRequestMessageID, _ihiSearch.HIServiceOperation, _ihiSearch.HIServiceVersion);
                
            }
            else
            {
                if (response != null && response.searchIHIResult != null)
                    messes = response.searchIHIResult.serviceMessages;
                if (messes != null && messes.serviceMessage.Count() > 0)
                {

                    SaveError(messes.serviceMessage[0].code, messes.serviceMessage[0].reason, _ihiSearch.LastSoapRequestMessageID, _ihiSearch.HIServiceOperation, _ihiSearch.HIServiceVersion);
                }
                // A fresh result with empty fields carries only ErrorMsg and, for code 01439,
                // UnResolvedDate.
                re = new IHIResult();

                if (messes != null)
                {
                    if (messes.serviceMessage.Count() > 0 && messes.serviceMessage[0].code == "01439")
                    {
                        re.UnResolvedDate = DateTime.Now;
                    }
                    // Appends the formatted service messages to whatever ErrorMsg the new result
                    // starts with.
                    re.ErrorMsg += HICommon.GetServiceErrorDetail(messes);
                }

                LogService.Logger.Info(re.ErrorMsg);
            }
            return re;

        }

        /// <summary>
        /// Hashes the UTF-16LE bytes of data with SHA-1, giving 20 bytes, and writes each byte as
        /// uppercase hex. Null data throws from Encoding.GetBytes.
        /// </summary>
        public string HashData (string data)
        {
            // encode the data to a unicode byte array
            byte[] dataAsByteArray = Encoding.Unicode.GetBytes(data);
            SHA1Managed sha1 = new SHA1Managed();

            // hash the data
            byte[] hashedDataBytes = sha1.ComputeHash(dataAsByteArray);
 
            // encode the hashed data into the hex string format
            StringBuilder hashedDataStringBuilder = new StringBuilder("");
            foreach (byte nextByte in hashedDataBytes)
            {
                // {0:X} adds no padding, so byte 0x0A becomes "A" and 0xFF becomes "FF"; the
                // result is therefore 20 to 40 characters long.
                hashedDataStringBuilder.AppendFormat("{0:X}", nextByte);
            }

            return hashedDataStringBuilder.ToString();
        }

        /// <summary>
        /// Null or empty input is false without calling the checker. Other text is trimmed first,
        /// so a number with surrounding spaces validates like the bare number.
        /// </summary>
        public bool ValidateHINumber(string hi)
        {
            return !string.IsNullOrEmpty(hi) && Validation.IsValidLuhn(hi.Trim());
        }
        public bool ValidateMedicareNumber(string mcn)
        {

            // The number is passed through untrimmed, unlike in ValidateHINumber.
            return Validation.IsValidMedicare(mcn);
        }

        /// <summary>
        /// Shows the result dialog modally and returns how it was closed.
        /// </summary>
        public DialogResult ShowIHIResult(IHIResult re, IWin32Window parent)
        {
            return new frmIHISearchResult { DataSource = re }.ShowDialog(parent);
        }


        /// <summary>
        /// Searches the IHI for a stored patient and shows the result dialog. Returns false only
        /// for a failed certificate check or a missing patient; true is returned even when
        /// SearchIHI gave null and no dialog appeared.
        /// </summary>
        public bool LookupIH(int patientId, IWin32Window parent)
        {
            if (!ValidationCerts())
            {
                return false;
            }
            var patient = HIDal.Instance.GetPatientById(patientId);
            if (patient == null)
            {
                MessageBox.Show("No Patient found.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            var cr = new IHISearchCriteria();
            cr.IHINumber = patient.IHINumber;
            cr.MCN = patient.MedicareNum;
            // A missing Medicare issue number or birth date becomes an empty string. The date is
            // sent as dd/MM/yyyy, so 5 March 1980 becomes "05/03/1980".
            cr.IRN = (patient.Medicare_Issue == null ? String.Empty : patient.Medicare_Issue.ToString());
            cr.FamilyName = patient.Surname;
            cr.GivenName = patient.First_Name;
            cr.Dob = (patient.Birth_Date == null ? String.Empty : string.Format("{0:dd/MM/yyyy}", patient.Birth_Date));
            cr.Sex = patient.Sex;
            cr.LocalId = patient.PatientId.ToString();
            // The patient id text becomes LocalId, so the audit row gets a numeric PatientID.
            IHIResult re = SearchIHI(cr);
            if (re != null)
            {
                new frmIHISearchResult { DataSource = re, Patient = patient }.ShowDialog(parent);
            }
            return true;
        }


        /// <summary>
        /// Offers the settings dialog when the settings are invalid and then checks again, so the
        /// return reflects whatever the user saved.
        /// </summary>
        public bool CheckHISetting(IWin32Window parent)
        {
            if (!HISetting.Instance.IsValid())
            {
                if (System.Windows.Forms.MessageBox.Show("Current HI service setting is not valid. Do you want to edit the setting now ?"
                    , "Invalid HI Setting", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    HISetting.ShowSettingDialog(parent);
                }
            }

            return HISetting.Instance.IsValid();
        }


        #endregion

        /// <summary>
        ///   Only store the valid Reponse message for later validation
        /// </summary>
        /// <param name="ihiNumber"></param>
        /// <param name="ihiNumberStatus"></param>
        /// <param name="ihiRecordStatus"></param>
        /// <param name="assignedDate"></param>
        /// <param name="patientID"></param>
        /// <param name="familyName"></param>
        /// <param name="givenName"></param>
        /// <param name="dob"></param>
        public void AddHIBackup(string ihiNumber, string ihiNumberStatus, string ihiRecordStatus, string assignedDate, int patientID, string familyName = "", string givenName = "", string dob = "", string HIReturnedNumberStatus = "", Guid? pGUID=null)
        {
            // A returned number status of "Resolved" replaces ihiNumberStatus, so the stored row
            // carries "Resolved" instead of the number's own status.
            if (!string.IsNullOrEmpty(HIReturnedNumberStatus) && HIReturnedNumberStatus == "Resolved") 
            {
                ihiNumberStatus = "Resolved";
            }
            // Rows without both statuses are not stored; this check runs after the substitution
            // above.
            if (string.IsNullOrEmpty(ihiRecordStatus) || string.IsNullOrEmpty(ihiNumberStatus)) return;
            HIBackup temp = HIDal.Instance.GetLastestHIBackup(patientID);
            if (temp != null)
            {
                // Skips a row identical in number, number status and record status to the
                // patient's latest backup, so repeated validations do not add duplicates.
                if (temp.IHINumber == ihiNumber && temp.IHINumberStatus == ihiNumberStatus && temp.IHIRecordStatus == ihiRecordStatus)
                    return;
            }
            HIBackup hi = new HIBackup();
            hi.IHINumber = ihiNumber;
            hi.IHINumberStatus = ihiNumberStatus;
            hi.IHIRecordStatus = ihiRecordStatus;
            DateTime dt;
            // An unparsable or empty assignedDate stores the current time; parsing follows the
            // current culture.
            if (DateTime.TryParse(assignedDate, out dt))
            {
                hi.AssignedDate = dt;
            }
            else
            {
                hi.AssignedDate = DateTime.Now;
            }
            // PatientID is set only for positive ids. The contact GUID comes from pGUID or,
            // failing that, is looked up from the patient id; with neither, it stays unset.
            if (patientID > 0) hi.PatientID = patientID;
            if (pGUID != null)
                hi.ContactGUID = pGUID;
            else if (patientID>0)
                hi.ContactGUID = HIDal.Instance.GetContactGUID(patientID,P2kType.Patient);
            hi.FamilyName = familyName;
            hi.GivenName = givenName;
            hi.Dob = dob;
            HIDal.Instance.AddBackupIHI(hi);
        }

        public string IsUsingCalvotor()
        {
            return HIDal.Instance.IsUsingCalvotor();
        }
        /// <summary>
        /// Moves the first HIBackup row and the first AuditTrail row found for the old contact GUID
        /// onto the new GUID and patient id, saving after each. Further rows with the old GUID are
        /// not touched.
        /// </summary>
        public void UpdateGUIDFromCalvotor(int? id, Guid oldcontactGUID, Guid newcontactGUID)
        {
            var ctx = HIDal.Instance.GetContext();

            HIBackup backup = ctx.HIBackups.Where(c => c.ContactGUID == oldcontactGUID).FirstOrDefault();
            if (backup != null)
            {
                backup.PatientID = id;
                backup.ContactGUID = newcontactGUID;
                ctx.SaveChanges();
            }

            AuditTrail audit = ctx.AuditTrails.Where(c => c.PatientGUID == oldcontactGUID).FirstOrDefault();
            if (audit != null)
            {
                audit.PatientID = id;
                audit.PatientGUID = newcontactGUID;
                ctx.SaveChanges();
            }
        }


        /// <summary>
        /// Same as the overload above, but PatientID is left as it was.
        /// </summary>
        public void UpdateGUIDFromCalvotor(Guid oldcontactGUID, Guid newcontactGUID)
        {
            var ctx = HIDal.Instance.GetContext();

            HIBackup backup = ctx.HIBackups.Where(c => c.ContactGUID == oldcontactGUID).FirstOrDefault();
            if (backup != null)
            {
                backup.ContactGUID = newcontactGUID;
                ctx.SaveChanges();
            }

            AuditTrail audit = ctx.AuditTrails.Where(c => c.PatientGUID == oldcontactGUID).FirstOrDefault();
            if (audit != null)
            {
                audit.PatientGUID = newcontactGUID;
                ctx.SaveChanges();
            }
        }

        /// <summary>
        /// Deletes the first matching backup row and the first matching audit row, and saves both
        /// deletions in one SaveChanges.
        /// </summary>
        public void DeleteGUIDFromCalvotor(Guid oldcontactGUID)
        {
            var ctx = HIDal.Instance.GetContext();

            HIBackup backup = ctx.HIBackups.Where(c => c.ContactGUID == oldcontactGUID).FirstOrDefault();
            if (backup != null)
            {
                ctx.DeleteObject(backup);
            }

            AuditTrail audit = ctx.AuditTrails.Where(c => c.PatientGUID == oldcontactGUID).FirstOrDefault();
            if (audit != null)
            {
                ctx.DeleteObject(audit);
            }
            ctx.SaveChanges();
        }

        /// <summary>
        /// This function use for audittrail form
        /// </summary>
        /// <param name="fromP2K">fromP2K=true: called by P2k=>hide patientGuid, fromP2K=false: called by HIAdapter=>hide patientId</param>
        public void ShowAuditTrail(bool fromP2K=false)
        {
            frmHIAuditTrail frm = new frmHIAuditTrail();
            if (fromP2K)
            {
                frm.HidePatientGuid = true;
                frm.HidePatientId = false;
            }
            else
            {
                frm.HidePatientGuid = false;
                frm.HidePatientId = true;
            }
            frm.ShowDialog();
        }

        /// <summary>
        /// This function use for HI backup form
        /// </summary>
        public void ShowSearchBackup()
        {      
            var frm = new frmSearchHIBackup();
            frm.ShowDialog();
        }

        #region Funcions Using directly searchHIProviderDirectoryForOrganisation Web Serve
        #region searchHIProviderDirectoryForOrganisation

        /// <summary>
        /// searchHIProviderDirectoryForOrganisation
        /// </summary>
        /// <param name="HPIONumber"></param>
        /// <param name="OrganisationName"></param>
        /// <param name="ServiceType"></param>
        /// <param name="suburb"></param>
        /// <param name="postCode"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        public searchHIProviderDirectoryForOrganisationResponse SearchHPIO(string HPIONumber, string OrganisationName, string ServiceType, string suburb, string postCode, string state)
        {
            // A null return means the call threw; the caller then finds the reason in LastError,
            // prefixed with "No records have been found in a search.".
            Cynozo.HI.Services.searchHIProviderDirectoryForOrganisationResponse result = null;


            // A new client per call; its message id, operation and version feed the error and
            // audit rows.
            ConductSearchHPO hpio = new ConductSearchHPO();

            #region SearchData

            try
            {

                // A number selects an identifier search on the trimmed value, and the other
                // arguments are ignored. Otherwise a demographic search by name, service type and
                // location runs, with an empty second argument.
                if (!string.IsNullOrEmpty(HPIONumber))
                {
                    result = hpio.IdentifierSearch(HPIONumber.Trim());

                    if (result != null)
                    {
                        Cynozo.Common.ServiceMessagesType msg = result.searchHIProviderDirectoryForOrganisationResult.serviceMessages;
                        if (msg != null && msg.serviceMessage.Count() > 0)
                        {
                            SaveError(msg.serviceMessage[0].code, msg.serviceMessage[0].reason, hpio.LastSoapRequestMessageID, hpio.HIServiceOperation, hpio.HIServiceVersion);
                        }
                    }
                }
                else
                {
                    result = hpio.DemographicSearch(OrganisationName, "", ServiceType, suburb, postCode, state);

                    if (result != null)
                    {
                        if (result != null && result.searchHIProviderDirectoryForOrganisationResult.organisationProviderDirectoryEntries != null && result.searchHIProviderDirectoryForOrganisationResult.organisationProviderDirectoryEntries.Count() > 0)
                        {
                            // For a demographic search, the first returned HPI-O, passed through
                            // GetHPINumber, replaces the local HPIONumber, so the audit row
                            // records the number that was found.
                            HPIONumber = result.searchHIProviderDirectoryForOrganisationResult.organisationProviderDirectoryEntries[0].hpioNumber;
                            if (!string.IsNullOrEmpty(HPIONumber)) HPIONumber = AdaptorHelper.GetHPINumber(HPIONumber);
                        }
                        Cynozo.Common.ServiceMessagesType msg = result.searchHIProviderDirectoryForOrganisationResult.serviceMessages;
                        if (msg != null && msg.serviceMessage.Count() > 0)
                        {
                            SaveError(msg.serviceMessage[0].code, msg.serviceMessage[0].reason, hpio.LastSoapRequestMessageID, hpio.HIServiceOperation, hpio.HIServiceVersion);
                        }
                    }

                }

                // TransactionID is updated on both the success and the failure path.
                TransactionID = hpio.LastSoapRequestMessageID;

                // One audit row per successful call, holding the searched or found number; an
                // empty demographic result audits an empty number.
                SaveAudiTrailV2(HPIONumber, hpio.LastSoapRequestMessageID, hpio.HIServiceOperation, hpio.HIServiceVersion);
                return result;
            }
            catch (Exception ex)
            {
                TransactionID = hpio.LastSoapRequestMessageID;

                string strErr = string.Empty;
                Cynozo.Common.ServiceMessagesType sms;
                if (ex is FaultException<Cynozo.Common.ServiceMessagesType>)
                {
                    sms = ((FaultException<Cynozo.Common.ServiceMessagesType>)ex).Detail;
                    if (sms != null && sms.serviceMessage.Count() > 0)
                    {
                        SaveError(sms.serviceMessage[0].code, sms.serviceMessage[0].reason, hpio.LastSoapRequestMessageID, hpio.HIServiceOperation, hpio.HIServiceVersion);
                    }
                    strErr = HICommon.GetServiceErrorDetail(sms);
                }
                else
                {
                    strErr = ex.Message;
                }
                // Only this path sets LastError; a successful search leaves any older text in
                // place.
                LastError = "No records have been found in a search." + System.Environment.NewLine + strErr;
                LogService.Logger.Error(LastError, ex);
                return null;
            }

            #endregion
        }

        #endregion

        #region searchHIProviderDirectoryForIndividual

        /// <summary>
        /// searchHIProviderDirectoryForIndividual: SearchHPII
        /// </summary>
        /// <param name="HPIINumber"></param>
        /// <param name="FamilyName"></param>
        /// <param name="GivenName"></param>
        /// <param name="DOB"></param>
        /// <param name="Sex"></param>
        /// <param name="providerSpecialty"></param>
        /// <returns></returns>
        public searchHIProviderDirectoryForIndividualResponse SearchHPII(string HPIINumber, string FamilyName, string GivenName, string DOB, string Sex, string providerSpecialty)
        {
            // Mirrors the six-argument SearchHPIO: a new client, an identifier search when a
            // number is given and a demographic search otherwise, an audit row, and null plus
            // LastError on exception.
            ConductSearchHPI hpi = new ConductSearchHPI();

            Cynozo.HI.Services.searchHIProviderDirectoryForIndividualResponse result = null;
            #region Search Data

            try
            {

                if (!string.IsNullOrEmpty(HPIINumber))
                {
                    HPIINumber = HPIINumber.Trim();

                    result = hpi.IdentifierSearch(HPIINumber);

                    if (result != null)
                    {
                        Cynozo.Common.ServiceMessagesType msg = result.searchHIProviderDirectoryForIndividualResult.serviceMessages;
                        if (msg != null && msg.serviceMessage.Count() > 0)
                        {
                            SaveError(msg.serviceMessage[0].code, msg.serviceMessage[0].reason, hpi.LastSoapRequestMessageID, hpi.HIServiceOperation, hpi.HIServiceVersion);
                        }
                    }
                }
                else
                {
                    result = hpi.DemographicSearch(FamilyName, GivenName, DOB, Sex, providerSpecialty);

                    //if it return the ok result
                    if (result != null)
                    {
                        if (result != null && result.searchHIProviderDirectoryForIndividualResult != null && result.searchHIProviderDirectoryForIndividualResult.individualProviderDirectoryEntries != null && result.searchHIProviderDirectoryForIndividualResult.individualProviderDirectoryEntries.Count() > 0)
                        {
                            // As in the organisation search, the first result's HPI-I is audited
                            // after a demographic search.
                            HPIINumber = result.searchHIProviderDirectoryForIndividualResult.individualProviderDirectoryEntries[0].hpiiNumber;
                            if (!string.IsNullOrEmpty(HPIINumber)) HPIINumber = AdaptorHelper.GetHPINumber(HPIINumber);

                        }
                        Cynozo.Common.ServiceMessagesType msg = result.searchHIProviderDirectoryForIndividualResult.serviceMessages;
                        if (msg != null && msg.serviceMessage.Count() > 0)
                        {

                            SaveError(msg.serviceMessage[0].code, msg.serviceMessage[0].reason, hpi.LastSoapRequestMessageID, hpi.HIServiceOperation, hpi.HIServiceVersion);
                        }
                    }

                }

                TransactionID = hpi.LastSoapRequestMessageID;
                SaveAudiTrailV2(HPIINumber, hpi.LastSoapRequestMessageID, hpi.HIServiceOperation, hpi.HIServiceVersion);

                return result;
            }
            catch (Exception ex)
            {
                TransactionID = hpi.LastSoapRequestMessageID;

                string strErr = string.Empty;
                Cynozo.Common.ServiceMessagesType sms;
                if (ex is FaultException<Cynozo.Common.ServiceMessagesType>)
                {
                    sms = ((FaultException<Cynozo.Common.ServiceMessagesType>)ex).Detail;
                    if (sms != null && sms.serviceMessage.Count() > 0)
                    {
                        SaveError(sms.serviceMessage[0].code, sms.serviceMessage[0].reason, hpi.LastSoapRequestMessageID, hpi.HIServiceOperation, hpi.HIServiceVersion);
                    }
                    strErr = HICommon.GetServiceErrorDetail(sms);
                }
                else
                {
                    strErr = ex.Message;
                }
                // SearchHPPIV2 and SearchHPII_P2k show or append this text when they get null
                // back.
                LastError = "Information WSE0035 is returned - No records have been found in a search" + System.Environment.NewLine + strErr;
                LogService.Logger.Error(LastError, ex);
                return null;
            }

            #endregion


        }
        #endregion
        #endregion

        #region view in giveaway
        /// <summary>
        /// Show form HPI-I
        /// </summary>
        public void ViewFormIHII()
        {
            // The certificate check runs before the enable check, so a disabled service with
            // missing certificates shows the certificate error rather than the enable message.
            if (!ValidationCerts())
            {
                return;
            }
            if (HISetting.EnableHI())
            {
                frmSearchHPII hpii = new frmSearchHPII();
                hpii.ShowInTaskbar = false;
                hpii.StartPosition = FormStartPosition.CenterScreen;
                hpii.ShowDialog();
            }
            else
            {
                MessageBox.Show("Please enable HI service to use this function.", "HI", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }

        }
        /// <summary>
        /// Show form HPI-O
        /// </summary>

        public void ViewFormIHIO()
        {
            // Same order of checks as ViewFormIHII.
            if (!ValidationCerts())
            {
                return;
            }
            if (HISetting.EnableHI())
            {
                frmSearchHPIO hpio = new frmSearchHPIO();
                hpio.ShowInTaskbar = false;
                hpio.StartPosition = FormStartPosition.CenterScreen;
                hpio.ShowDialog();

            }
            else
            {
                MessageBox.Show("Please enable HI service to use this function.", "HI", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }

        }

        #region Error
        public void ShowErrors()
        {
            frmHIError errForm = new frmHIError();
            errForm.ShowDialog();
        }
        #endregion

        /// <summary>
        /// Show form Manage Provider Directory Entry
        /// </summary>
        public void ViewFormManageProviderDirectoryEntry()
        {
            // Uses the OMO certificates rather than the signing and TLS pair checked elsewhere.
            if (!ValidationOMOCerts())
            {
                return;
            }
            frmProviderManageProviderDirectoryEntry mpde = new frmProviderManageProviderDirectoryEntry();
            mpde.ShowInTaskbar = false;
            mpde.StartPosition = FormStartPosition.CenterScreen;
            mpde.ShowDialog();
        }
        #endregion

        #region For P2K

        /// <summary>
        /// Shows the batch search form modally with the patient array, after the certificate check.
        /// </summary>
        public void ViewFormBatchSearchIHI(PatientDataP2K[] arrayPatients)
        {
            if (!ValidationCerts())
            {
                return;
            }
            frmBatchSearchIHI frm = new frmBatchSearchIHI();
            frm.ShowInTaskbar = false;
            frm.ArrayPatients = arrayPatients;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
        }
        /// <summary>
        /// Validate/update an existing patient.
        /// If status is 'Verified', it only update the status or notify to upadte in HI service
        /// if the status is 'unverified/provisional' we will validate again, then:
        ///  - update new status and store to history if this number status is active
        ///  - notify message
        /// </summary>
        /// <param name="patient"></param>
        /// <param name="pReturned"></param>
        /// <param name="bAlwayUpdateUnvalidate">do not need to show msg before updating.</param>
        /// <param name="bShowMsg">show msg to user before updating</param>
        void ValidateAgain(P2kPatient patient, IHIResult pReturned, bool bAlwayUpdateUnvalidate, bool bShowMsg, P2KEntities ctx, ref string strLog)
        {
            // Runs the IHI search again with the returned number plus the patient's own
            // demographics. An unconfirmed number is stored anyway with bAlwayUpdateUnvalidate,
            // after a prompt with bShowMsg, and otherwise only explained in strLog. A confirmed
            // result passes through SetReturnHISetting before it is stored. Both stores pass
            // isResovled true, so the backup row is marked Resolved.
            IHIResult pReturnedTmp = SearchIHI2Validate(pReturned.IHINumber, patient);

            // SearchIHI gives null when certificates or criteria fail and a result with an empty
            // number when the call fails or returns no record status; both count as unconfirmed
            // here.
            if (pReturnedTmp == null || (pReturnedTmp != null && string.IsNullOrEmpty(pReturnedTmp.IHINumber)))
            {
                if (bAlwayUpdateUnvalidate)
                {
                    UpdateNewHIStatusToLocal(patient, pReturned, ctx, true);
                }
                else
                {
                    if (bShowMsg)
                    {
                        string msg = string.Format("HI Service has returned a new HI number {0} associated with a different demographic data. Would you like to store this new HI number to the patient record?", pReturned.IHINumber);
                        if (MessageBox.Show(msg, "Practice 2000", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            UpdateNewHIStatusToLocal(patient, pReturned, ctx, true);
                        }
                    }
                    else
                    {
                        strLog = "The local policy prevents the automatic association of an Resolved IHI.";
                    }
                }
            }
            else
            {
                //Set HISetting vao pReturned tai day.
                SetReturnHISetting(pReturnedTmp);
                // Stores the confirmed result, not the original pReturned.
                UpdateNewHIStatusToLocal(patient, pReturnedTmp, ctx, true);
            }
        }

        /// <summary>
        /// Same flow for a core Patient. The search uses its Medicare, DVA and ContactGUID fields,
        /// and the store goes through the CoreCommon context; ctx is not used by the store.
        /// </summary>
        void ValidateAgain(Talmevik.Core.Dal.Patient patient, IHIResult pReturned, bool bAlwayUpdateUnvalidate, bool bShowMsg, Talmevik.Core.Dal.CoreEntities ctx, ref string strLog)
        {
            IHIResult pReturnedTmp = SearchIHI2Validate(pReturned.IHINumber, patient);

            if (pReturnedTmp == null || (pReturnedTmp != null && string.IsNullOrEmpty(pReturnedTmp.IHINumber)))
            {
                if (bAlwayUpdateUnvalidate)
                {
                    UpdateNewHIStatusToLocal(patient, pReturned, true);
                }
                else
                {
                    if (bShowMsg)
                    {
                        string msg = string.Format("HI Service has returned a new HI number {0} associated with a different demographic data. Would you like to store this new HI number to the patient record?", pReturned.IHINumber);
                        if (MessageBox.Show(msg, "Practice 2000", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            UpdateNewHIStatusToLocal(patient, pReturned, true);
                        }
                    }
                    else
                    {
                        strLog = "The local policy prevents the automatic association of an Resolved IHI.";
                    }
                }
            }
            else
            {
                //Set HISetting vao pReturned tai day.
                SetReturnHISetting(pReturnedTmp);
                UpdateNewHIStatusToLocal(patient, pReturnedTmp, true);
            }
        }

        /// <summary>
        /// Shows the alert in a dialog only when bShowMsg is true; an empty customAlert keeps the
        /// default status-change text.
        /// </summary>
        void ShowHideMsg(bool bShowMsg, ref string sMessage, string customAlert = "")
        {
            string defaultAlert = "The HI status for this patient has changed.";
            if (!String.IsNullOrEmpty(customAlert))
                defaultAlert = customAlert;
            // sMessage is overwritten even when no dialog is shown, so when several rules fire
            // only the last message survives.
            sMessage = defaultAlert;
            if (bShowMsg)
            {
                MessageBox.Show(defaultAlert,
                    "Validate", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #region P2KPatient 
        /// <summary>
        /// Loads the P2k patient by id and runs the full validation only when number, number status
        /// or record status differ from pReturned, with null treated as empty. An unknown id or
        /// matching values return true, and the message collected in strLog is discarded.
        /// </summary>
        public bool P2k_ValidateOrUpdatePatient(int patietId, IHIResult pReturned, bool bAlwayUpdateUnvalidate, bool bShowMsg)
        {
            new CursorEx();
            string strLog = string.Empty;
            P2KEntities ctx = HIDal.Instance.GetContext();
            P2kPatient pMatched = null;

            pMatched = ctx.P2kPatients.Where(p => p.PatientId == patietId).FirstOrDefault();
            if (pMatched != null)
            {
                // Example: a stored number with statuses Active and Verified, returned with the
                // same number but Retired, differs in number status and goes on to
                // ValidateOrUpdatePatient.
                if ((pMatched.IHINumber ?? "") != (pReturned.IHINumber ?? "") || (pMatched.IHINumberStatus ?? "") != (pReturned.IHINumberStatus ?? "") || (pMatched.IHIRecordStatus ?? "") != (pReturned.IHIRecordStatus ?? ""))
                {
                    return ValidateOrUpdatePatient(ctx, pMatched, pReturned, bAlwayUpdateUnvalidate, bShowMsg,ref strLog);
                }
            }
            return true;
        }

        /// <summary>
        /// Reconciles a stored P2k patient with an IHI search result. The outer branch is the
        /// stored record status (Verified, Unverified, Provisional or empty). Inside it, numbers
        /// and number statuses choose between storing the returned status, warning through
        /// ShowHideMsg, notifying the service with stored details through UpdateIHI when
        /// EnableUpdateHIService allows, and confirming a resolved number through ValidateAgain.
        /// Applied rules are logged through SaveErrorValidate. Returns false on certificate
        /// failure, null patient or exception.
        /// </summary>
        public bool ValidateOrUpdatePatient(P2KEntities ctx, P2kPatient patient, IHIResult pReturned, bool bAlwayUpdateUnvalidate, bool bShowMsg, ref string sMessage)
        {
            if(!this.ValidationCerts())
            {
                return false;
            }
            if (patient == null)
                return false;

            try
            {
                if (!string.IsNullOrEmpty(patient.IHIRecordStatus))
                {
                    #region Validate status from HI service with local status
                    // Stored Verified: a different number is accepted only when resolved (after
                    // re-validation) or, when the returned number is Active, stored directly; the
                    // other branches keep the number and react to status changes.
                    if (patient.IHIRecordStatus == "Verified")
                    {
                        //Using USE cases table at here
                        if (patient.IHINumber != pReturned.IHINumber)
                        {

                            SaveErrorValidate("Apply Rule 16813", patient);
                            //set by resolved
                            if (!string.IsNullOrEmpty(pReturned.IHIResolvedStatus) && pReturned.IHIResolvedStatus == "Resolved")
                            {
                                // Example: stored number A Verified and returned number B with
                                // IHIResolvedStatus "Resolved": ValidateAgain searches B with this
                                // patient's demographics, and true is returned whatever the
                                // outcome.
                                ValidateAgain(patient, pReturned, bAlwayUpdateUnvalidate, bShowMsg, ctx, ref sMessage);
                                return true;
                            }
                            else if (pReturned.IHINumberStatus == "Active")
                            {
                                //update status => not resolved yet
                                SaveErrorValidate("Apply Usecase for patient", patient);
                                UpdateNewHIStatusToLocal(patient, pReturned, ctx);
                            }
                        }
                        else if (patient.IHINumberStatus == "Deceased" && patient.IHINumberStatus != pReturned.IHINumberStatus && patient.IHIRecordStatus == pReturned.IHIRecordStatus)
                        {
                            // Same number, stored as Deceased, with only the number status
                            // changed: Active or Expired warns only, and Retired warns and stores.
                            SaveErrorValidate("Apply Rule 17421", patient);
                            if (pReturned.IHINumberStatus == "Active" || pReturned.IHINumberStatus == "Expired")
                            {
                                //Show msg
                                ShowHideMsg(bShowMsg, ref sMessage);
                            }
                            else if (pReturned.IHINumberStatus == "Retired")
                            {
                                //update status
                                ShowHideMsg(bShowMsg, ref sMessage);
                                UpdateNewHIStatusToLocal(patient, pReturned, ctx);
                            }
                        }
                        else if (pReturned.IHIRecordStatus == "Verified")
                        {
                            //Case 5
                            SaveErrorValidate("Apply Rule 16815", patient);
                            // Same number with returned record status Verified: Deceased and
                            // Expired warn without storing, Retired warns and stores, and Active
                            // changes nothing.
                            if (pReturned.IHINumberStatus == "Deceased" || pReturned.IHINumberStatus == "Expired")
                            {
                                //Warning
                                ShowHideMsg(bShowMsg, ref sMessage);
                            }
                            else if (pReturned.IHINumberStatus == "Retired")
                            {
                                //update
                                ShowHideMsg(bShowMsg, ref sMessage);
                                UpdateNewHIStatusToLocal(patient, pReturned, ctx);
                            }
                        }
                        else if (pReturned.IHINumberStatus == "Deceased")
                        {
                            // Returned Deceased with a non-Verified record status: with updates
                            // enabled, the stored details go to UpdateIHI and pReturned becomes
                            // that response, with clinic overrides applied.
                            if (!EnableUpdateHIService)
                                return true;
                            SaveErrorValidate("Apply Use case <Deacased> by Notify", patient);

                            // Name, sex, and birth and death dates come from the stored patient;
                            // the int overload of UpdateIHI fills in accuracy "AAA" and source
                            // "H".
                            pReturned = UpdateIHI(patient.IHINumber, patient.Surname, patient.First_Name, patient.Sex, patient.strDateOfBirth, patient.strDateOfDeadth, patient.PatientId);
                            SetReturnHISetting(pReturned);

                            if (pReturned != null && pReturned.HasError)
                            {
                                //filled error Message
                                ShowHideMsg(bShowMsg, ref sMessage,pReturned.ErrorMsg);
                            }
                        }
                        
                        // Runs after every branch above, with pReturned possibly replaced by the
                        // UpdateIHI response: the same number now Unverified only warns.
                        if (pReturned.IHIRecordStatus == "Unverified" && patient.IHINumber == pReturned.IHINumber)
                        {
                            //Case 6
                            SaveErrorValidate("Apply Rule 16814", patient);
                            ShowHideMsg(bShowMsg, ref sMessage);
                        }
                    }
                    else if (patient.IHIRecordStatus == "Unverified")
                    {
                        // Stored Unverified: a resolved different number is re-validated first,
                        // and otherwise the returned record status decides.
                        if (patient.IHINumber != pReturned.IHINumber)
                        {
                            //Resolved
                            if (!string.IsNullOrEmpty(pReturned.IHIResolvedStatus) && pReturned.IHIResolvedStatus == "Resolved")
                            {
                                SaveErrorValidate("Apply Rule 16837", patient);
                                ValidateAgain(patient, pReturned, bAlwayUpdateUnvalidate, bShowMsg, ctx, ref sMessage);
                                return true;
                            }
                        }

                        if (pReturned.IHIRecordStatus == "Unverified")
                        {
                            // Any number status other than Retired or Expired on an Unverified
                            // return triggers a notification through UpdateIHI when updates are
                            // enabled.
                            if (pReturned.IHINumberStatus != "Retired" && pReturned.IHINumberStatus != "Expired")
                            {
                                // With updates disabled, the method returns true here, and the
                                // same-number checks below do not run.
                                if (!EnableUpdateHIService)
                                    return true;
                                SaveErrorValidate("Apply Rule Usecase<Unverified> by notify", patient);
                                //Cal notify
                                pReturned = UpdateIHI(patient.IHINumber, patient.Surname, patient.First_Name, patient.Sex, patient.strDateOfBirth, patient.strDateOfDeadth, patient.PatientId);
                                SetReturnHISetting(pReturned);
                                if (pReturned != null && pReturned.HasError)
                                {
                                    //Error
                                    ShowHideMsg(bShowMsg, ref sMessage, pReturned.ErrorMsg);
                                }
                            }
                            // Compares with the possibly replaced pReturned. With an unchanged
                            // number, the stored number status chooses: stored Active and returned
                            // Retired, for example, warns and stores.
                            if (patient.IHINumber == pReturned.IHINumber)
                            {
                                if (patient.IHINumberStatus == "Active")
                                {
                                    SaveErrorValidate("Apply Rule 16839", patient);
                                    if (pReturned.IHINumberStatus == "Deceased")
                                    {
                                        //Show Warning
                                        ShowHideMsg(bShowMsg, ref sMessage);
                                    }
                                    else if (pReturned.IHINumberStatus == "Retired")
                                    {
                                        //Update retired
                                        ShowHideMsg(bShowMsg, ref sMessage);
                                        UpdateNewHIStatusToLocal(patient, pReturned, ctx);
                                    }
                                    else if (pReturned.IHINumberStatus == "Expired")
                                    {
                                        //Update Expired
                                        UpdateNewHIStatusToLocal(patient, pReturned, ctx);
                                    }
                                }
                                else if (patient.IHINumberStatus == "Deceased")
                                {
                                    //Case 25
                                    SaveErrorValidate("Apply Rule 16840", patient);
                                    if (pReturned.IHINumberStatus == "Active")
                                    {
                                        //Show Warning
                                        ShowHideMsg(bShowMsg, ref sMessage);
                                    }
                                    else if (pReturned.IHINumberStatus == "Retired" || pReturned.IHINumberStatus == "Expired")
                                    {
                                        //Update
                                        UpdateNewHIStatusToLocal(patient, pReturned, ctx);
                                    }
                                }
                            }
                        }
                        else if (pReturned.IHIRecordStatus == "Verified")
                        {
                            // Returned Verified changes something only when the number matches and
                            // is stored as Active; the returned statuses are then stored.
                            if (patient.IHINumber == pReturned.IHINumber && patient.IHINumberStatus == "Active")
                            {
                                //Case 27
                                SaveErrorValidate("Apply Rule 16838", patient);
                                UpdateNewHIStatusToLocal(patient, pReturned, ctx);
                                return true;
                            }
                        }
                        else if (pReturned.IHIRecordStatus == "Provisional")
                        {
                            // Returned Provisional with a matching active number only warns.
                            if (patient.IHINumber == pReturned.IHINumber && patient.IHINumberStatus == "Active")
                            {
                                SaveErrorValidate("Apply Rule 16838", patient);
                                ShowHideMsg(bShowMsg, ref sMessage);
                                return true;
                            }
                            
                        }
                        else
                        {
                            // Any other returned record status, such as an empty one, is stored;
                            // UpdateNewHIStatusToLocal itself ignores results that lack a number
                            // or a status.
                            UpdateNewHIStatusToLocal(patient, pReturned, ctx);
                        }
                    }
                    else if (patient.IHIRecordStatus == "Provisional")
                    {
                        // Stored Provisional: a resolved different number is re-validated, and an
                        // unresolved different number changes nothing.
                        if (patient.IHINumber != pReturned.IHINumber)
                        {
                            //Resolved
                            if (!string.IsNullOrEmpty(pReturned.IHIResolvedStatus) && pReturned.IHIResolvedStatus == "Resolved")
                            {
                                SaveErrorValidate("Apply Rule 16837", patient);
                                ValidateAgain(patient, pReturned, bAlwayUpdateUnvalidate, bShowMsg, ctx, ref sMessage);
                                return true;
                            }
                        }
                        else if (patient.IHINumberStatus == "Active")
                        {
                            // A matching active number whose record status moved to Verified or
                            // Unverified is stored, and the rule is logged afterwards.
                            if (patient.IHIRecordStatus != pReturned.IHIRecordStatus)
                            {
                                if (pReturned.IHIRecordStatus == "Verified")
                                {
                                    UpdateNewHIStatusToLocal(patient, pReturned, ctx);
                                    SaveErrorValidate("Apply Rule 16838", patient);
                                    return true;
                                }
                                
                                if (pReturned.IHIRecordStatus == "Unverified")
                                {
                                    UpdateNewHIStatusToLocal(patient, pReturned, ctx);
                                    SaveErrorValidate("Apply Rule 16838", patient);
                                    return true;
                                }
                            }
                            // Otherwise Deceased or Retired only warns, while Expired is stored.
                            if (pReturned.IHINumberStatus == "Deceased" || pReturned.IHINumberStatus == "Retired")
                            {
                                SaveErrorValidate("Apply Rule 16839", patient);
                                ShowHideMsg(bShowMsg, ref sMessage);
                                return true;
                            }
                            else if (pReturned.IHINumberStatus == "Expired")
                            {
                                SaveErrorValidate("Apply Rule 16839", patient);
                                UpdateNewHIStatusToLocal(patient, pReturned, ctx);
                                return true;
                            }
                                                       
                        }
                        else if (patient.IHINumberStatus == "Deceased")
                        {
                            // A stored Deceased number: Active or Retired warns, and Expired is
                            // stored.
                            SaveErrorValidate("Apply Rule 16840", patient);
                            if (pReturned.IHINumberStatus == "Active" || pReturned.IHINumberStatus == "Retired")
                            {
                                ShowHideMsg(bShowMsg, ref sMessage);
                            }
                            else if (pReturned.IHINumberStatus == "Expired")
                            {
                                UpdateNewHIStatusToLocal(patient, pReturned, ctx);
                            }
                        }
                    }
                    #endregion
                }
                else
                {
                    // No record status stored yet: a resolved number is re-validated, and anything
                    // else is stored as returned.
                    if (!string.IsNullOrEmpty(pReturned.IHIResolvedStatus) && pReturned.IHIResolvedStatus == "Resolved")
                    {
                        //Case 37
                        SaveErrorValidate("Apply Rule 16837", patient);
                        ValidateAgain(patient, pReturned, bAlwayUpdateUnvalidate, bShowMsg, ctx, ref sMessage);
                    }
                    else
                    {
                        //Update these status=> not resolved yet
                        SaveErrorValidate("Apply Usecase Update", patient);
                        UpdateNewHIStatusToLocal(patient, pReturned, ctx);
                    }
                }
                // Reflects the last pReturned, which may be the UpdateIHI response; warnings
                // written to sMessage do not affect it.
                return !pReturned.HasError;
            }
            catch (Exception ex)
            {
                MessageBox.Show("There is some exception during validate/update:" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogService.Logger.Error(ex);
            }
            return false;
        }
        #endregion

        #region Calvotor
        /// <summary>
        /// Validate/update an existing patient.
        /// If status is 'Verified', it only update the status or notify to upadte in HI service
        /// if the status is 'unverified/provisional' we will validate again, then:
        ///  - update new status and store to history if this number status is active
        ///  - notify message
        /// </summary>
        /// <param name="patient"></param>
        /// <param name="pReturned"></param>
        /// <param name="bAlwayUpdateUnvalidate">do not need to show msg before updating.</param>
        /// <param name="bShowMsg">show msg to user before updating</param>
        public bool ValidateOrUpdatePatient(Talmevik.Core.Dal.CoreEntities ctx, Talmevik.Core.Dal.Patient patient, IHIResult pReturned, bool bAlwayUpdateUnvalidate, bool bShowMsg, ref string sMessage)
        {
            // Same decision table as the P2k overload, for core Patient contacts. Fields come from
            // SurName, FirstName, Gender, Dob, DateDeceased and ContactGUID; UpdateIHI uses the
            // Guid overload with dates formatted dd/MM/yyyy; and stores go through the core
            // UpdateNewHIStatusToLocal, which saves via CoreCommon rather than ctx. A rule changed
            // in one overload has to be changed in the other to keep both stores consistent.
            if (!this.ValidationCerts())
            {
                return false;
            }
            if (patient == null)
                return false;

            try
            {
                if (!string.IsNullOrEmpty(patient.IHIRecordStatus))
                {
                    #region Validate status from HI service with local status
                    if (patient.IHIRecordStatus == "Verified")
                    {
                        //Using USE cases table at here
                        if (patient.IHINumber != pReturned.IHINumber)
                        {

                            SaveErrorValidate("Apply Rule 16813", patient);
                            //set by resolved
                            if (!string.IsNullOrEmpty(pReturned.IHIResolvedStatus) && pReturned.IHIResolvedStatus == "Resolved")
                            {
                                ValidateAgain(patient, pReturned, bAlwayUpdateUnvalidate, bShowMsg, ctx, ref sMessage);
                                return true;
                            }
                            else if (pReturned.IHINumberStatus == "Active")
                            {
                                //update status => not resolved yet
                                SaveErrorValidate("Apply Usecase for patient", patient);
                                UpdateNewHIStatusToLocal(patient, pReturned);
                            }
                        }
                        else if (patient.IHINumberStatus == "Deceased" && patient.IHINumberStatus != pReturned.IHINumberStatus && patient.IHIRecordStatus == pReturned.IHIRecordStatus)
                        {
                            SaveErrorValidate("Apply Rule 17421", patient);
                            if (pReturned.IHINumberStatus == "Active" || pReturned.IHINumberStatus == "Expired")
                            {
                                //Show msg
                                ShowHideMsg(bShowMsg, ref sMessage);
                            }
                            else if (pReturned.IHINumberStatus == "Retired")
                            {
                                //update status
                                ShowHideMsg(bShowMsg, ref sMessage);
                                UpdateNewHIStatusToLocal(patient, pReturned);
                            }
                        }
                        else if (pReturned.IHIRecordStatus == "Verified")
                        {
                            //Case 5
                            SaveErrorValidate("Apply Rule 16815", patient);
                            if (pReturned.IHINumberStatus == "Deceased" || pReturned.IHINumberStatus == "Expired")
                            {
                                //Warning
                                ShowHideMsg(bShowMsg, ref sMessage);
                            }
                            else if (pReturned.IHINumberStatus == "Retired")
                            {
                                //update
                                ShowHideMsg(bShowMsg, ref sMessage);
                                UpdateNewHIStatusToLocal(patient, pReturned);
                            }
                        }
                        else if (pReturned.IHINumberStatus == "Deceased")
                        {
                            if (!EnableUpdateHIService)
                                return true;
                            SaveErrorValidate("Apply Use case <Deacased> by Notify", patient);
                            // The Guid overload passes ContactGUID as the location id, so
                            // SaveAuditTrail fills PatientGUID instead of PatientID.
                            pReturned = UpdateIHI(patient.IHINumber, patient.SurName, patient.FirstName, patient.Gender, patient.Dob, patient.DateDeceased, patient.ContactGUID);
                            SetReturnHISetting(pReturned);
                            if (pReturned != null && pReturned.HasError)
                            {
                                //filled error Message
                                ShowHideMsg(bShowMsg, ref sMessage, pReturned.ErrorMsg);
                            }
                        }

                        if (pReturned.IHIRecordStatus == "Unverified" && patient.IHINumber == pReturned.IHINumber)
                        {
                            //Case 6
                            SaveErrorValidate("Apply Rule 16814", patient);
                            ShowHideMsg(bShowMsg, ref sMessage);
                        }
                    }
                    else if (patient.IHIRecordStatus == "Unverified")
                    {
                        if (patient.IHINumber != pReturned.IHINumber)
                        {
                            //Resolved
                            if (!string.IsNullOrEmpty(pReturned.IHIResolvedStatus) && pReturned.IHIResolvedStatus == "Resolved")
                            {
                                SaveErrorValidate("Apply Rule 16837", patient);
                                ValidateAgain(patient, pReturned, bAlwayUpdateUnvalidate, bShowMsg, ctx, ref sMessage);
                                return true;
                            }
                        }

                        if (pReturned.IHIRecordStatus == "Unverified")
                        {
                            if (pReturned.IHINumberStatus != "Retired" && pReturned.IHINumberStatus != "Expired")
                            {
                                // As in the P2k overload, disabled updates return true before the
                                // same-number checks below run.
                                if (!EnableUpdateHIService)
                                    return true;
                                SaveErrorValidate("Apply Rule Usecase<Unverified> by notify", patient);
                                //Cal notify
                                pReturned = UpdateIHI(patient.IHINumber, patient.SurName, patient.FirstName, patient.Gender, patient.Dob, patient.DateDeceased, patient.ContactGUID);
                                SetReturnHISetting(pReturned);
                                if (pReturned != null && pReturned.HasError)
                                {
                                    //Error
                                    ShowHideMsg(bShowMsg, ref sMessage, pReturned.ErrorMsg);
                                }
                            }
                            if (patient.IHINumber == pReturned.IHINumber)
                            {
                                if (patient.IHINumberStatus == "Active")
                                {
                                    SaveErrorValidate("Apply Rule 16839", patient);
                                    if (pReturned.IHINumberStatus == "Deceased")
                                    {
                                        //Show Warning
                                        ShowHideMsg(bShowMsg, ref sMessage);
                                    }
                                    else if (pReturned.IHINumberStatus == "Retired")
                                    {
                                        //Update retired
                                        ShowHideMsg(bShowMsg, ref sMessage);
                                        UpdateNewHIStatusToLocal(patient, pReturned);
                                    }
                                    else if (pReturned.IHINumberStatus == "Expired")
                                    {
                                        //Update Expired
                                        UpdateNewHIStatusToLocal(patient, pReturned);
                                    }
                                }
                                else if (patient.IHINumberStatus == "Deceased")
                                {
                                    //Case 25
                                    SaveErrorValidate("Apply Rule 16840", patient);
                                    if (pReturned.IHINumberStatus == "Active")
                                    {
                                        //Show Warning
                                        ShowHideMsg(bShowMsg, ref sMessage);
                                    }
                                    else if (pReturned.IHINumberStatus == "Retired" || pReturned.IHINumberStatus == "Expired")
                                    {
                                        //Update
                                        UpdateNewHIStatusToLocal(patient, pReturned);
                                    }
                                }
                            }
                        }
                        else if (pReturned.IHIRecordStatus == "Verified")
                        {
                            if (patient.IHINumber == pReturned.IHINumber && patient.IHINumberStatus == "Active")
                            {
                                //Case 27
                                SaveErrorValidate("Apply Rule 16838", patient);
                                UpdateNewHIStatusToLocal(patient, pReturned);
                                return true;
                            }
                        }
                        else if (pReturned.IHIRecordStatus == "Provisional")
                        {
                            if (patient.IHINumber == pReturned.IHINumber && patient.IHINumberStatus == "Active")
                            {
                                SaveErrorValidate("Apply Rule 16838", patient);
                                ShowHideMsg(bShowMsg, ref sMessage);
                                return true;
                            }

                        }
                        else
                        {
                            UpdateNewHIStatusToLocal(patient, pReturned);
                        }
                    }
                    else if (patient.IHIRecordStatus == "Provisional")
                    {
                        if (patient.IHINumber != pReturned.IHINumber)
                        {
                            //Resolved
                            if (!string.IsNullOrEmpty(pReturned.IHIResolvedStatus) && pReturned.IHIResolvedStatus == "Resolved")
                            {
                                SaveErrorValidate("Apply Rule 16837", patient);
                                ValidateAgain(patient, pReturned, bAlwayUpdateUnvalidate, bShowMsg, ctx, ref sMessage);
                                return true;
                            }
                        }
                        else if (patient.IHINumberStatus == "Active")
                        {
                            if (patient.IHIRecordStatus != pReturned.IHIRecordStatus)
                            {
                                if (pReturned.IHIRecordStatus == "Verified")
                                {
                                    UpdateNewHIStatusToLocal(patient, pReturned);
                                    SaveErrorValidate("Apply Rule 16838", patient);
                                    return true;
                                }
                                if (pReturned.IHIRecordStatus == "Unverified")
                                {
                                    UpdateNewHIStatusToLocal(patient, pReturned);
                                    SaveErrorValidate("Apply Rule 16838", patient);
                                    return true;
                                }
                            }
                            if (pReturned.IHINumberStatus == "Deceased" || pReturned.IHINumberStatus == "Retired")
                            {
                                SaveErrorValidate("Apply Rule 16839", patient);
                                ShowHideMsg(bShowMsg, ref sMessage);
                                return true;
                            }
                            else if (pReturned.IHINumberStatus == "Expired")
                            {
                                SaveErrorValidate("Apply Rule 16839", patient);
                                UpdateNewHIStatusToLocal(patient, pReturned);
                                return true;
                            }

                        }
                        else if (patient.IHINumberStatus == "Deceased")
                        {
                            SaveErrorValidate("Apply Rule 16840", patient);
                            if (pReturned.IHINumberStatus == "Active" || pReturned.IHINumberStatus == "Retired")
                            {
                                ShowHideMsg(bShowMsg, ref sMessage);
                            }
                            else if (pReturned.IHINumberStatus == "Expired")
                            {
                                UpdateNewHIStatusToLocal(patient, pReturned);
                            }
                        }
                    }
                    #endregion
                }
                else
                {
                    if (!string.IsNullOrEmpty(pReturned.IHIResolvedStatus) && pReturned.IHIResolvedStatus == "Resolved")
                    {
                        //Case 37
                        SaveErrorValidate("Apply Rule 16837", patient);
                        ValidateAgain(patient, pReturned, bAlwayUpdateUnvalidate, bShowMsg, ctx, ref sMessage);
                    }
                    else
                    {
                        //Update these status=> not resolved yet
                        SaveErrorValidate("Apply Usecase Update", patient);
                        UpdateNewHIStatusToLocal(patient, pReturned);
                    }
                }
                // As in the P2k overload, HasError of the last pReturned decides the result.
                return !pReturned.HasError;
            }
            catch (Exception ex)
            {
                MessageBox.Show("There is some exception during validate/update:" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogService.Logger.Error(ex);
            }
            return false;
        }
        #endregion

        #endregion

        #region used in ValidateOrUpdatePatient

        /// <summary>
        /// Overrides the number status and record status with the clinic settings
        /// HIService_HINumStatusReturned and HIService_HIRecordStatusReturned whenever they are
        /// non-empty. Each check and each assignment reads the setting from the database again.
        /// </summary>
        private void SetReturnHISetting(IHIResult pReturned)
        {
            //Set HISetting vao pReturned tai day for testing === cann is Resolved
            if (GetSettingHINumStatusReturned != string.Empty)
            {
                pReturned.IHINumberStatus = GetSettingHINumStatusReturned;
            }

            if (GetSettingHIRecordStatusReturned != string.Empty)
            {
                pReturned.IHIRecordStatus = GetSettingHIRecordStatusReturned;
            }
        }

        /// <summary>
        /// Builds a log line such as "{str} for patient {Surname} {First_Name}. PatientID 42,
        /// HInumber {IHINumber}" and stores it with an empty code through the two-argument
        /// SaveError, which attaches this helper's last message id, operation and version.
        /// </summary>
        private void SaveErrorValidate(string str, P2kPatient patient)
        {
            string strFinal = string.Format("{0} for patient {1} {2}. PatientID {3}, HInumber {4}", str.Trim(), patient.Surname, patient.First_Name, patient.PatientId, patient.IHINumber);
            SaveError("", strFinal);
        }

        /// <summary>
        /// Core patients put ContactGUID where the P2k version puts PatientId.
        /// </summary>
        private void SaveErrorValidate(string str, Talmevik.Core.Dal.Patient patient)
        {
            string strFinal = string.Format("{0} for patient {1} {2}. PatientID {3}, HInumber {4}", str.Trim(), patient.SurName, patient.FirstName, patient.ContactGUID, patient.IHINumber);
            SaveError("", strFinal);
        }

        /// <summary>
        /// Builds criteria from the P2k patient: the full Medicare number, Medicare_Order as IRN,
        /// VeteranNum as DVA, the birth date as dd/MM/yyyy, and PatientId as LocalId, so the audit
        /// row gets a numeric PatientID.
        /// </summary>
        private IHIResult SearchIHI2Validate(string sIHINumber, P2kPatient patient)
        {
            IHISearchCriteria cr = new IHISearchCriteria()
            {
                IHINumber = sIHINumber,
                MCN = patient.MedicareFull,
                IRN = (!patient.Medicare_Order.HasValue ? string.Empty : patient.Medicare_Order.ToString()),
                FamilyName = patient.Surname,
                GivenName = patient.First_Name,
                Dob = (!patient.Birth_Date.HasValue ? string.Empty : patient.Birth_Date.Value.ToString("dd/MM/yyyy")),
                Sex = patient.Sex,
                LocalId = patient.PatientId.ToString(),
                DVA = patient.VeteranNum
            };
            return SearchIHI(cr);
        }
        
        /// <summary>
        /// Core variant: MedicareNum and MedicareOrder, Gender for sex, and ContactGUID as LocalId,
        /// so audit rows get PatientGUID.
        /// </summary>
        private IHIResult SearchIHI2Validate(string sIHINumber, Talmevik.Core.Dal.Patient patient)
        {
            IHISearchCriteria cr = new IHISearchCriteria()
            {
                IHINumber = sIHINumber,
                MCN = patient.MedicareNum,
                IRN = (!patient.MedicareOrder.HasValue ? string.Empty : patient.MedicareOrder.ToString()),
                FamilyName = patient.SurName,
                GivenName = patient.FirstName,
                Dob = (!patient.Dob.HasValue ? string.Empty : patient.Dob.Value.ToString("dd/MM/yyyy")),
                Sex = patient.Gender,
                LocalId = patient.ContactGUID.ToString(),
                DVA = patient.VeteranNum
            };
            return SearchIHI(cr);
        }



        /// <summary>
        /// Update directly the new status to patient class and save the data entities
        /// </summary>
        /// <param name="patient"></param>
        /// <param name="objTmp"></param>
        public void UpdateNewHIStatusToLocal(P2kPatient patient, IHIResult objTmp, P2KEntities ctx, bool isResovled = false)
        {
            // Stores a result only if it has a number, a number status and a record status; a null
            // or partial result leaves the patient unchanged and writes no backup.
            if (objTmp == null)
            {
                return;
            }
            if (objTmp != null)
            {
                if (string.IsNullOrEmpty(objTmp.IHINumber) || string.IsNullOrEmpty(objTmp.IHINumberStatus) || string.IsNullOrEmpty(objTmp.IHIRecordStatus))
                    return;
            }
            string strNumberStatus = objTmp.IHINumberStatus;
            // strNumberStatus is used only for the backup row; the patient keeps the service's own
            // number status.
            if (isResovled || (!string.IsNullOrEmpty(objTmp.IHIResolvedStatus) && objTmp.IHIResolvedStatus == "Resolved"))
            {
                strNumberStatus = "Resolved";
            }
            bool isBackedUp = false;
            if (patient != null)
            {
                // When the patient already had a different number and an assigned date, that old
                // number is archived with its own statuses. Otherwise the new number itself is
                // archived, with the current time as its assigned date.
                if ((patient.IHINumber ?? "") != "")
                {
                    if ((patient.IHINumber ?? "") != (objTmp.IHINumber ?? "") && patient.AssignedDate != null)
                    {
                        // Example: stored A with Active and Verified, new result B resolved: the
                        // backup row holds A with number status "Resolved" (from AddHIBackup's
                        // override), and the patient becomes B with the returned statuses.
                        AddHIBackup(patient.IHINumber, patient.IHINumberStatus, patient.IHIRecordStatus,
                            patient.strAssignedDate, patient.PatientId, patient.Surname, patient.First_Name, patient.strDateOfBirth,strNumberStatus);
                        isBackedUp = true;
                    }
                }
            }

            if (!isBackedUp)
            {
                AddHIBackup(objTmp.IHINumber, objTmp.IHINumberStatus, objTmp.IHIRecordStatus,
                    String.Empty, patient.PatientId, patient.Surname, patient.First_Name, patient.strDateOfBirth,strNumberStatus);
            }
            patient.IHINumber = objTmp.IHINumber;
            patient.IHINumberStatus = objTmp.IHINumberStatus;
            patient.IHIRecordStatus = objTmp.IHIRecordStatus;
            // AssignedDate is reset to now even when the number is unchanged, and any pending
            // unresolved date is cleared.
            patient.AssignedDate = DateTime.Now;
            patient.UnresolvedDate = null;
            // Saves ctx, which has to be the context that loaded the patient for these changes to
            // persist.
            ctx.SaveChanges();
        }

        /// <summary>
        /// Core variant with the same rules. The backup uses OldID (0 when absent, and AddHIBackup
        /// stores no PatientID for 0) and ContactGUID. The update is written to a patient reloaded
        /// by ContactGUID from CoreCommon.Instance.CoreContext, so the patient object passed in is
        /// not changed.
        /// </summary>
        public void UpdateNewHIStatusToLocal(Talmevik.Core.Dal.Patient patient, IHIResult objTmp, bool isResovled = false)
        {
            if (objTmp == null)
            {
                return;
            }
            if (objTmp != null)
            {
                if (string.IsNullOrEmpty(objTmp.IHINumber) || string.IsNullOrEmpty(objTmp.IHINumberStatus) || string.IsNullOrEmpty(objTmp.IHIRecordStatus))
                    return;
            }
            string strNumberStatus = objTmp.IHINumberStatus;
            if (isResovled || (!string.IsNullOrEmpty(objTmp.IHIResolvedStatus) && objTmp.IHIResolvedStatus == "Resolved"))
            {
                strNumberStatus = "Resolved";
            }
            bool isBackedUp = false;
            if (patient != null)
            {
                if ((patient.IHINumber ?? "") != "")
                {
                    if ((patient.IHINumber ?? "") != (objTmp.IHINumber ?? "") && patient.IHIAssignedDate != null)
                    {
                        // IHIAssignedDate.ToString() is parsed back by AddHIBackup with the
                        // current culture.
                        AddHIBackup(patient.IHINumber, patient.IHINumberStatus, patient.IHIRecordStatus,
                            patient.IHIAssignedDate.ToString(), patient.OldID.HasValue?patient.OldID.Value:0, patient.SurName, patient.FirstName, patient.Dob.HasValue ? patient.Dob.Value.ToString("dd/MM/yyyy") : string.Empty, strNumberStatus, patient.ContactGUID);
                        isBackedUp = true;
                    }
                }
            }

            if (!isBackedUp)
            {
                AddHIBackup(objTmp.IHINumber, objTmp.IHINumberStatus, objTmp.IHIRecordStatus,
                    String.Empty, patient.OldID.HasValue ? patient.OldID.Value : 0, patient.SurName, patient.FirstName, patient.Dob.HasValue ? patient.Dob.Value.ToString("dd/MM/yyyy") : string.Empty, strNumberStatus, patient.ContactGUID);
            }
            // The patient is reloaded from the shared core context so that SaveChanges below
            // persists the change.
            var p = Talmevik.Core.Dal.CoreCommon.Instance.CoreContext.Contacts.OfType<Talmevik.Core.Dal.Patient>().Where(c => c.ContactGUID == patient.ContactGUID).FirstOrDefault();
            // The statuses live on the patient's HI object, while the unresolved date is on the
            // patient itself.
            p.HI.IHINumber = objTmp.IHINumber;
            p.HI.IHINumberStatus = objTmp.IHINumberStatus;
            p.HI.IHIRecordStatus = objTmp.IHIRecordStatus;
            p.HI.AssignedDate = DateTime.Now;
            p.UnresolvedDate = null;
            Talmevik.Core.Dal.CoreCommon.Instance.SaveChanges();
        }

        #endregion

        #region Batch ?

        /// <summary>
        /// only p2k call it for validate from object IHIResult
        /// </summary>
        /// <param name="patientId"></param>
        /// <returns></returns>

        public IHIResult getIHIPatient(int patientId)
        {
            // Null when the patient does not exist; otherwise the stored number, statuses and
            // assigned date, without any service call.
            IHIResult re = null;
            P2kPatient patient = HIDal.Instance.GetPatientById(patientId);
            if (patient != null)
            {
                re = new IHIResult();
                re.IHINumber = patient.IHINumber;
                re.IHINumberStatus = patient.IHINumberStatus;
                re.IHIRecordStatus = patient.IHIRecordStatus;
                if (patient.AssignedDate != null) re.AssignDate = patient.AssignedDate.Value;
            }
            return re;
        }
        public BatchIHIResult BatchSearchIHI(IHISearchCriteria[] crs)
        {
            // Sends all criteria in one batch request and returns one IHIResult per returned item,
            // in response order, each tagged with its trimmed request identifier as LocalId. A
            // failure leaves only batchRe.ErrorMsg set, and null is returned only when the
            // certificate check fails.
            if (!ValidationCerts())
            {
                return null;
            }
            Cynozo.Common.ServiceMessagesType messes = null;
            BatchIHIResult batchRe = new BatchIHIResult();

            // input keeps the original criteria for matching, while crs is replaced below by the
            // criteria in response order.
            List<IHISearchCriteria> input = crs.ToList();
            searchIHIBatchResponse response = null;
            try
            {
                List<IHIResult> results = new List<IHIResult>();
                // Created once per helper and reused for later batches.
                if (_ihiBatchSearch == null)
                    _ihiBatchSearch = new ConductBatchSearchIHI();


                // The request is built from the whole criteria list; the response may hold fewer
                // items than were sent.
                response = _ihiBatchSearch.QueryForIHI(input);

                // Each item is paired with the criteria whose LocalId equals its trimmed request
                // identifier. First throws when none matches, which sends the whole batch to the
                // catch below, and with duplicate LocalIds every such item pairs with the first of
                // them.
                if (response.searchIHIBatchResult != null && response.searchIHIBatchResult.Length > 0)
                {
                    // Criteria that fit no search type are left out of the request: pair each result with its criteria by request identifier.
                    crs = response.searchIHIBatchResult.Select(r => input.First(c => c.LocalId == r.requestIdentifier.Trim(' '))).ToArray();
                    for (int i = 0; i < response.searchIHIBatchResult.Length; i++)
                    {
                        SearchIHIResultType itemResult = response.searchIHIBatchResult[i];

                        // Items with a record status become results, and their audit row uses the
                        // matched criteria's LocalId.
                        if (itemResult.searchIHIResult != null && itemResult.searchIHIResult.ihiRecordStatusSpecified)
                        {
                            IHIResult ret = HICommon.FromBatchSearchResult(itemResult.searchIHIResult);
                            SaveAuditTrail(itemResult.searchIHIResult, crs[i].LocalId, _ihiBatchSearch.LastSoapRequestMessageID, _ihiBatchSearch.HIServiceOperation, _ihiBatchSearch.HIServiceVersion);
                            ret.LocalId = itemResult.requestIdentifier.Trim(new char[] { ' ' });                        
                            results.Add(ret);
                            messes = itemResult.searchIHIResult.serviceMessages;

                            SaveInformationReturnedFromHI(ret, messes, _ihiBatchSearch.LastSoapRequestMessageID, _ihiBatchSearch.HIServiceOperation, _ihiBatchSearch.HIServiceVersion);
                            if (messes != null && messes.serviceMessage.Count() > 0)
                            {
                                string strCode = messes.serviceMessage[0].code;
                                // These three codes mark the result Resolved, the same rule
                                // SaveInformationReturnedFromHI applies.
                                if (strCode == "01606" || strCode == "01611" || strCode == "01612")
                                {
                                    ret.IHIResolvedStatus = "Resolved";
                                }
                            }
                        }
                        else
                        {
                            // Items without a record status: the first service message is logged,
                            // and its code decides what the result carries.
                            string strCode = "";
                            IHIResult ret = new IHIResult();
                            if (itemResult != null)
                            {
                                messes = itemResult.searchIHIResult == null ? null : itemResult.searchIHIResult.serviceMessages;
                            }
                            if (messes != null && messes.serviceMessage.Count() > 0)
                            {
                                strCode = messes.serviceMessage[0].code;
                                SaveError(strCode, messes.serviceMessage[0].reason, _ihiBatchSearch.LastSoapRequestMessageID, _ihiBatchSearch.HIServiceOperation, _ihiBatchSearch.HIServiceVersion);
                                // For 01613 and 01614 the result is rebuilt from the request
                                // criteria, with the namespace prefix removed from the IHI number,
                                // and gets number status Expired or Retired respectively.
                                if (strCode == "01613" || strCode == "01614")
                                {
                                    ret.IHIRecordStatus = crs[i].IHIRecordStatus;
                                    ret.IHINumber = crs[i].IHINumber.Replace("http://ns.electronichealth.net.au/id/hi/ihi/1.0/", "");
                                    ret.Surname = crs[i].FamilyName;
                                    ret.Firstname = crs[i].GivenName;
                                    ret.Dob = crs[i].Dob;
                                    ret.Dod = crs[i].Dod;
                                    ret.Sex = crs[i].Sex;
                                    if (strCode == "01613")
                                    {
                                        ret.IHINumberStatus = "Expired";
                                    }
                                    else if (strCode == "01614")
                                    {
                                        ret.IHINumberStatus = "Retired";
                                    }
                                }
                                else if (strCode == "01439")
                                {
                                    // For 01439 the unresolved date is stamped on the local
                                    // patient: a numeric LocalId is a P2k PatientId, and otherwise
                                    // a GUID LocalId names a core contact. Unlike SearchIHI, the
                                    // result itself carries no date.
                                    int id = 0;
                                    if (Int32.TryParse(crs[i].LocalId, out id))
                                    {
                                        P2KEntities p2k = HIDal.Instance.GetContext();
                                        P2kPatient pTmp = p2k.P2kPatients.Where(it => it.PatientId == id).FirstOrDefault();
                                        if (pTmp != null)
                                        {
                                            pTmp.UnresolvedDate = DateTime.Now;
                                            p2k.SaveChanges();
                                        }
                                    }
                                    else
                                    {
                                        Guid ID = Guid.Empty;
                                        if (Guid.TryParse(crs[i].LocalId, out ID))
                                        {
                                            // Core contacts use IHIUnresolvedDate while P2k rows
                                            // use UnresolvedDate; the save goes through the core
                                            // context cast to ObjectContext.
                                            var patient = Talmevik.Core.Dal.CoreCommon.Instance.CoreContext.Contacts.OfType<Talmevik.Core.Dal.Patient>().Where(c => c.ContactGUID == ID).FirstOrDefault();
                                            if(patient!=null)
                                            {
                                                patient.IHIUnresolvedDate=DateTime.Now;
                                                (Talmevik.Core.Dal.CoreCommon.Instance.CoreContext as System.Data.Objects.ObjectContext).SaveChanges(); 
                                            }         
                                            
                                        }
                                    }
                                }
                            }
                            ret.LocalId = itemResult.requestIdentifier.Trim(new char[] { ' ' });
                            // Codes other than 01613 and 01614 append the formatted service
                            // messages to ErrorMsg.
                            if (messes != null && (strCode != "01613" && strCode != "01614"))
                            {
                                ret.ErrorMsg += HICommon.GetServiceErrorDetail(messes);
                            }
                            LogService.Logger.Info(ret.ErrorMsg);
                            results.Add(ret);
                        }
                    }
                }
                // Runs only when no exception occurred, so a failed batch has no per-item results.
                batchRe.SetResults(results.ToArray());
            }
            catch (Exception ex)
            {
                string strErr = string.Empty;
                Cynozo.Common.ServiceMessagesType sms;
                if (ex is FaultException<Cynozo.Common.ServiceMessagesType>)
                {
                    sms = ((FaultException<Cynozo.Common.ServiceMessagesType>)ex).Detail;
                    if (sms != null && sms.serviceMessage.Count() > 0)
                    {
                        SaveError(sms.serviceMessage[0].code, sms.serviceMessage[0].reason, _ihiBatchSearch.LastSoapRequestMessageID, _ihiBatchSearch.HIServiceOperation, _ihiBatchSearch.HIServiceVersion);
                    }
                    strErr = HICommon.GetServiceErrorDetail(sms); 
                }
                else
                {
                    strErr = ex.Message;
                }
                batchRe.ErrorMsg = strErr;
                LogService.Logger.Error(batchRe.ErrorMsg, ex);
            }
            // After either path these properties mirror the batch client, so later two-argument
            // SaveError calls record this batch's id, operation and version.
            HIServiceOperation = _ihiBatchSearch.HIServiceOperation;
            HIServiceVersion = _ihiBatchSearch.HIServiceVersion;
            TransactionID = _ihiBatchSearch.LastSoapRequestMessageID;
            return batchRe;
        }
        #endregion

        #region P2K on and show form
        /// <summary>
        /// Looks up backups by contactGUID when given, and by patient id otherwise; an empty list
        /// shows a message instead of the form.
        /// </summary>
        public void P2K_ShowHIBackup(int patientId, Guid? contactGUID = null)
        {
            IEnumerable<HIBackup> list = null;
            if (contactGUID == null)
            {
                list = HIDal.Instance.GetHIBackup(patientId);
            }
            else
            {
                list = HIDal.Instance.GetHIBackup(contactGUID.Value);
            }
            if (list.Count() == 0)
            {
                MessageBox.Show("No previous IHIs found.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ShowHIBackupForm(list);
        }

        public void P2K_ShowOrgs(int addressId)
        {            
            // Opens frmShowOrgs with the address id, or shows a message when the address has no
            // organisations.
            IEnumerable<Address> list = HIDal.Instance.GetHIOrgs(addressId);
            if (list.Count() == 0)
            {
                MessageBox.Show("No Orgs found.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ShowHIOrgForm(list, addressId);
        }

        private void ShowHIOrgForm(IEnumerable<Address> list, int id)
        {
            new frmShowOrgs
            {
                ShowInTaskbar = false,
                StartPosition = FormStartPosition.CenterScreen,
                DataSource = list,
                AddressId = id
            }.ShowDialog();
        }

        private void ShowHIBackupForm(IEnumerable<HIBackup> list)
        {
            new frmHIBackup
            {
                ShowInTaskbar = false,
                StartPosition = FormStartPosition.CenterScreen,
                DataSource = list
            }.ShowDialog();
        }
        #endregion

        #region save for an error
        /// <summary>
        /// Writes one Error row with the given message id, operation and version. Calls passing
        /// only code and message bind to the two-argument overload below instead, because C#
        /// prefers an overload that needs no default arguments.
        /// </summary>
        public void SaveError(string code, string msg, string lastSoapRequestMessageID="", string serviceName = "", string serviceVersion = "")
        {
            Error err = new Error();
            err.ErrorCode = code;
            err.ErrorMessage = msg;
            err.MessageID = lastSoapRequestMessageID;
            err.ServiceName = serviceName;
            err.ServiceVersion = serviceVersion;
            HIDal.Instance.AddError(err);
        }

        /// <summary>
        /// Takes id, operation and version from this helper's properties, so the values depend on
        /// what the last batch search or TransactionID assignment left there.
        /// </summary>
        public void SaveError(string code, string msg)
        {
            Error err = new Error();
            err.ErrorCode = code;
            err.ErrorMessage = msg;
            err.MessageID = HIServiceMessageID;
            err.ServiceName = HIServiceOperation;
            err.ServiceVersion = HIServiceVersion;
            
            HIDal.Instance.AddError(err);
        }
        #endregion


        /// <summary>
        /// Audit row for provider directory and IHI maintenance calls; PatientID is set only for a
        /// numeric localId.
        /// </summary>
        private void SaveAudiTrailV2(string hpNumer, string lastSoapRequestMessageID, string serviceName,  string serviceVersion, string localId = "")
        {
            AuditTrail at = new AuditTrail();
            at.HI = hpNumer;
            at.ServiceTransactionID = lastSoapRequestMessageID;
            at.ServiceName = serviceName;
            at.ServiceVersion = serviceVersion;
            int lId;
            if (!string.IsNullOrEmpty(localId) && int.TryParse(localId, out lId))
            {
                at.PatientID = lId;
            }
            HIDal.Instance.AddAuditTrail(at);
        }

        /// <summary>
        /// Audit row for an IHI result: the number normalised by HICommon.GetIHINumber, the names,
        /// the birth date as dd/MM/yyyy when specified, and the HPI-I and HPI-O stored by
        /// SetHIInfo.
        /// </summary>
        public void SaveAuditTrail(Cynozo.HI.Services.searchIHIResult res, string localId = "", string lastSoapRequestMessageID="", string serviceName = "", string serviceVersion = "")
        {
            AuditTrail at = new AuditTrail();
            at.ServiceTransactionID = lastSoapRequestMessageID;
            at.HI = HICommon.GetIHINumber(res.ihiNumber);
            at.FamilyName = res.familyName;
            at.GivenName = res.givenName;
            if (res.dateOfBirthSpecified)
            {
                at.Dob = res.dateOfBirth.ToString("dd/MM/yyyy");
            }
            at.ServiceName = serviceName;
            at.ServiceVersion = serviceVersion;
            at.HPII = HICommon.HPII;
            at.HPIO = HICommon.HPIO;
            // localId is tried as an int first and then as a GUID; anything else leaves both
            // patient columns empty.
            if (!string.IsNullOrEmpty(localId))
            {
                int lId;
                if (Int32.TryParse(localId, out lId))
                    at.PatientID = lId;
                else
                {
                    Guid gId;
                    if (Guid.TryParse(localId, out gId))
                        at.PatientGUID = gId;
                }
            }
            HIDal.Instance.AddAuditTrail(at);
        }

        public void AuditPatient(AuditTrail at)
        {
            if (at != null)
            {
                HIDal.Instance.AddAuditTrail(at);
            }
        }

        #region CreateProvisionalIHI, CreateUnVerifiedIHI, UpdateIHI, ResolveProvisionalIHI, MergeProvisionalIHI
        /// <summary>
        /// CreateProvisionIHI: create an IHI and it status is Provisional
        /// </summary>
        /// <param name="familyName"></param>
        /// <param name="givenName"></param>
        /// <param name="dateOfBirth"></param>
        /// <param name="sex"></param>
        /// <returns></returns>
        public IHIResult CreateProvisionIHI(string familyName, string givenName, string dateOfBirth, string sex)
        {
            // Always returns a result: ErrorMsg is LastError after a failed certificate check; on
            // success it holds the number (via GetIHINumber) and both statuses with an empty
            // ErrorMsg; on exception a prefixed error text. A null response leaves the result at
            // its defaults.
            IHIResult result = new IHIResult();

            #region run
            if (!ValidationCerts())
            {
                result.ErrorMsg = LastError;
                return result;
            }
            try
            {
                CreateProvisionalIHI request = new CreateProvisionalIHI();
                createProvisionalIHIResponse res = request.CreateNewProvisionalIHI(familyName, givenName, dateOfBirth, sex);
                if (res != null && res.createProvisionalIHIResult != null)
                {
                    // The number is normalised the same way as in SaveAuditTrail, so local and
                    // audited numbers match.
                    result.IHINumber = HICommon.GetIHINumber(res.createProvisionalIHIResult.ihiNumber);
                    result.IHINumberStatus = res.createProvisionalIHIResult.ihiStatus.ToString();
                    result.IHIRecordStatus = res.createProvisionalIHIResult.ihiRecordStatus.ToString();
                    result.ErrorMsg = string.Empty;
                }
                return result;
            }
            catch (Exception er)
            {
                string strErr = string.Empty;
                Cynozo.Common.ServiceMessagesType sms;
                if (er is FaultException<Cynozo.Common.ServiceMessagesType>)
                {
                    sms = ((FaultException<Cynozo.Common.ServiceMessagesType>)er).Detail;
                    if (sms != null && sms.serviceMessage.Count() > 0)
                    {
                        // Two-argument SaveError: the row takes this helper's message id and
                        // operation, not the create request's.
                        SaveError(sms.serviceMessage[0].code, sms.serviceMessage[0].reason);
                    }
                    strErr = HICommon.GetServiceErrorDetail(sms);
                }
                else
                {
                     strErr = er.Message;
                }
                result.ErrorMsg = "Can not create Provisional Healthcare Individual Identifier." + System.Environment.NewLine + strErr;
                LogService.Logger.Error(result.ErrorMsg, er);
                return result;

            }
            #endregion
        }

        /// <summary>
        /// Create an IHI, it status is unverified
        /// </summary>
        /// <param name="familyName"></param>
        /// <param name="givenName"></param>
        /// <param name="dateOfBirth"></param>
        /// <param name="sex"></param>
        /// <returns></returns>
        public IHIResult CreateUnVerifiedIHI(string familyName, string givenName, string dateOfBirth, string sex)
        {
            // Same structure and return rules as CreateProvisionIHI, for an unverified IHI.
            IHIResult result = new IHIResult();

            #region Run
            if (!ValidationCerts())
            {
                result.ErrorMsg = LastError;
                return result;
            }
            try
            {
                CreateUnverifiedIHI request = new CreateUnverifiedIHI();
                createUnverifiedIHIResponse res = request.CreateNewUnverifiedIHI(familyName, givenName, dateOfBirth, sex);
                if (res != null && res.createUnverifiedIHIResult != null)
                {
                    result.IHINumber = HICommon.GetIHINumber(res.createUnverifiedIHIResult.ihiNumber);
                    result.IHINumberStatus = res.createUnverifiedIHIResult.ihiStatus.ToString();
                    result.IHIRecordStatus = res.createUnverifiedIHIResult.ihiRecordStatus.ToString();
                    result.ErrorMsg = string.Empty;
                }
                return result;
            }
            catch (Exception er)
            {
                string strErr = string.Empty;
                Cynozo.Common.ServiceMessagesType sms;
                if (er is FaultException<Cynozo.Common.ServiceMessagesType>)
                {
                    sms = ((FaultException<Cynozo.Common.ServiceMessagesType>)er).Detail;
                    if (sms != null && sms.serviceMessage.Count() > 0)
                    {
                        // Logged through the two-argument overload, as in CreateProvisionIHI.
                        SaveError(sms.serviceMessage[0].code, sms.serviceMessage[0].reason);
                    }
                    strErr = HICommon.GetServiceErrorDetail(sms);
                }
                else
                {
                    strErr = er.Message;
                }
                result.ErrorMsg = "Can not create Unverified Healthcare Individual Identifier." + System.Environment.NewLine + strErr;
                LogService.Logger.Error(result.ErrorMsg, er);
                return result;

            }
            #endregion
        }

        /// <summary>
        /// There is no source for death notification, so it uses a default value, AAA
        /// </summary>
        /// <param name="ihiNumber"></param>
        /// <param name="sex"></param>
        /// <param name="dateOfBirth"></param>
        /// <param name="dateOfDeath"></param>
        /// <param name="locationId"></param>
        /// <returns></returns>
        public IHIResult UpdateDODIHI(string ihiNumber, string sex, string dateOfBirth, string dateOfDeath, int locationId=0)
        {
            // Works only with a P2k patient id. Returns null when updates are disabled, the id is
            // 0, the patient is missing, or the patient's record status is Provisional.
            if (!EnableUpdateHIService)
                return null;
            if (locationId != 0)
            {
                P2kPatient patient = HIDal.Instance.GetPatientById(locationId);
                // Empty names are passed on, so UpdateIHI sends no name element and only sex and
                // dates are updated.
                if (patient != null && patient.IHIRecordStatus != "Provisional")
                {
                    return UpdateIHI(ihiNumber, string.Empty, string.Empty, sex, dateOfBirth, dateOfDeath, locationId);
                }
            }

            return null;
        }

        /// <summary>
        /// There is no source for death notification, so it uses a default value, AAA
        /// </summary>
        /// <param name="ihiNumber"></param>
        /// <param name="surname"></param>
        /// <param name="firstname"></param>
        /// <param name="sex"></param>
        /// <param name="dob"></param>
        /// <param name="dateOfDeath"></param>
        /// <returns></returns>
        public IHIResult UpdateIHI(string ihiNumber, string surname, string firstname, string sex, string dob, string dateOfDeath, int locationId=0)
        {
            // Defaults: empty usage and preferred (later "M" and "T"), accuracy "AAA" for both
            // dates, death source "H", no address, and the int id as text, so audit rows get
            // PatientID.
            return UpdateIHI(ihiNumber, surname, firstname, "", "", sex, dateOfDeath, "AAA", "H", dob, "AAA", "", locationId.ToString());
        }

        /// <summary>
        /// There is no source for death notification, so it uses a default value, AAA
        /// </summary>
        /// <param name="ihiNumber"></param>
        /// <param name="surname"></param>
        /// <param name="firstname"></param>
        /// <param name="sex"></param>
        /// <param name="dob"></param>
        /// <param name="dateOfDeath"></param>
        /// <returns></returns>
        public IHIResult UpdateIHI(string ihiNumber, string surname, string firstname, string sex, DateTime? dob, DateTime? dateOfDeath, Guid locationId)
        {
            // Dates are formatted dd/MM/yyyy and a missing one becomes empty; the Guid id makes
            // SaveAuditTrail fill PatientGUID.
            return UpdateIHI(ihiNumber, surname, firstname, "", "", sex, dateOfDeath.HasValue ? dateOfDeath.Value.ToString("dd/MM/yyyy") : string.Empty, "AAA", "H", dob.HasValue ? dob.Value.ToString("dd/MM/yyyy") : string.Empty, "AAA", "", locationId.ToString());
        }

        /// <summary>
        /// This is used in P2K traditional anh Calvotor
        /// </summary>
        public IHIResult UpdateIHI(string ihiNumber, string familyName, string firstname, string usage, string preferred, string sex, string dateOfDeath, string strdateAccuracyType,
            string strsourceOfDeath, string dateOfBirth, string strDOBAccuracy, string address, string locationId)
        {

            // Null after a failed certificate check; otherwise a result converted from the service
            // response, or one carrying ErrorMsg.
            if (!ValidationCerts())
            {
                return null;
            }
            IHIResult result = new IHIResult();
            ConductUpdateIHI request = new ConductUpdateIHI();
            Cynozo.Common.Version320.NameType[] names = null;
            Cynozo.Common.DateAccuracyIndicatorType dateAccuracyType = Cynozo.Common.DateAccuracyIndicatorType.AAA;
            Cynozo.Common.DateAccuracyIndicatorType DOBAccuracy = Cynozo.Common.DateAccuracyIndicatorType.AAA;
            Cynozo.Common.Version320.SourceOfDeathNotificationType sourceOfDeath = Cynozo.Common.Version320.SourceOfDeathNotificationType.H;

            // A name element is sent only when familyName is present; usage defaults to "M" and
            // preferred to "T" before both are parsed into the service enums.
            if (!string.IsNullOrEmpty(familyName))
            {
                names = new Cynozo.Common.Version320.NameType[1];
                names[0] = new Cynozo.Common.Version320.NameType();
                names[0].familyName = familyName;
                if (!string.IsNullOrEmpty(firstname))
                {
                    names[0].givenName = new string[1] { firstname };
                }

                if (string.IsNullOrEmpty(usage))
                {
                    usage = "M";
                }
                if (string.IsNullOrEmpty(preferred))
                {
                    preferred = "T";
                }
                names[0].usage = (Cynozo.Common.IndividualNameUsageType)(Enum.Parse(typeof(Cynozo.Common.IndividualNameUsageType), usage));
                names[0].preferred = (Cynozo.Common.TrueFalseType)(Enum.Parse(typeof(Cynozo.Common.TrueFalseType), preferred));
            }

            // The accuracy and source strings are parsed only when the matching date is present;
            // otherwise the AAA and H defaults above stay.
            if (!string.IsNullOrEmpty(dateOfDeath))
            {
                dateAccuracyType = (Cynozo.Common.DateAccuracyIndicatorType)Enum.Parse(typeof(Cynozo.Common.DateAccuracyIndicatorType), strdateAccuracyType);
                sourceOfDeath = (Cynozo.Common.Version320.SourceOfDeathNotificationType)Enum.Parse(typeof(Cynozo.Common.Version320.SourceOfDeathNotificationType), strsourceOfDeath);
            }
            if (!string.IsNullOrEmpty(dateOfBirth))
            {
                DOBAccuracy = (Cynozo.Common.DateAccuracyIndicatorType)Enum.Parse(typeof(Cynozo.Common.DateAccuracyIndicatorType), strDOBAccuracy);
            }
            // These Enum.Parse calls sit outside the try, so an empty or unknown value (e.g. sex
            // "") throws ArgumentException out of this method instead of filling ErrorMsg;
            // ValidateOrUpdatePatient catches it in its own handler.
            Cynozo.Common.SexType sexType = (Cynozo.Common.SexType)Enum.Parse(typeof(Cynozo.Common.SexType), sex);

            #region Update

            try
            {
                // The service call receives the parsed name, sex, dates and accuracies.
                Cynozo.HI.Services.Version3_2_0.updateIHIResponse res = request.UpdateIHI(ihiNumber, names, sexType, dateOfDeath, dateAccuracyType, sourceOfDeath, dateOfBirth, DOBAccuracy, null);
                if (res != null && res.updateIHIResult != null)
                {
                    result = HICommon.FromUpdateIHIResult(res.updateIHIResult);
                    // A search-shaped record built from the inputs rather than the response, so
                    // the audit row shows the name and birth date that were sent.
                    Cynozo.HI.Services.searchIHIResult ret = new Cynozo.HI.Services.searchIHIResult();
                    ret.familyName = familyName;
                    ret.givenName = firstname;
                    ret.ihiNumber = ihiNumber;
                    DateTime itemDate;
                    if (!string.IsNullOrEmpty(dateOfBirth) && DateTime.TryParse(dateOfBirth, out itemDate))
                    {
                        ret.dateOfBirth = itemDate;
                        ret.dateOfBirthSpecified = true;
                    }
                    // Service messages may mark the result Resolved before it is returned.
                    SaveInformationReturnedFromHI(result, res.updateIHIResult.serviceMessages, request.TransactionId, request.HIServiceOperation, request.HIServiceVersion);
                    SaveAuditTrail(ret, locationId, request.TransactionId, request.HIServiceOperation, request.HIServiceVersion);
                }
                return result;


            }
            catch (Exception ex)
            {
                string strErr = string.Empty;
                Cynozo.Common.ServiceMessagesType sms;
                if (ex is FaultException<Cynozo.Common.ServiceMessagesType>)
                {
                    sms = ((FaultException<Cynozo.Common.ServiceMessagesType>)ex).Detail;
                    if (sms != null && sms.serviceMessage.Count() > 0)
                    {
                        SaveError(sms.serviceMessage[0].code, sms.serviceMessage[0].reason, request.TransactionId, request.HIServiceOperation, request.HIServiceVersion);
                    }
                    strErr = HICommon.GetServiceErrorDetail(sms);
                }
                else
                {
                    strErr = ex.Message;
                }
                result.ErrorMsg = "Can not update Healthcare Individual Identifier." + System.Environment.NewLine + strErr;
                LogService.Logger.Error(result.ErrorMsg, ex);
                return result;
            }
            #endregion
        }

        #region Resolved and MerGe
        public ResolveIHIResult ResolveProvisionalIHI(
           string ihiNumber
           , Cynozo.Common.NameSuffixType nameSuffix
           , bool nameSuffixSpecified
           , Cynozo.Common.NameTitleType nameTitle
           , bool nameTitleSpecified
           , Cynozo.Common.SexType sex
           , Cynozo.Common.SourceOfDeathNotificationType sourceOfDeathNotification
           , bool sourceOfDeathNotificationSpecified
           , Cynozo.Common.IndividualNameUsageType usage
           , string familyName
           , string[] givenName
           , Cynozo.Common.AddressType address
           , Cynozo.Common.BirthOrderType birthOrder
           , bool birthOrderSpecified
           , Cynozo.Common.BirthPluralityType birthPlurality
           , bool birthPluralitySpecified
           , Cynozo.Common.ConditionalUseType conditionalUse
           , bool conditionalUseSpecified
           , DateTime dateOfBirth
           , Cynozo.Common.DateAccuracyIndicatorType dateOfBirthAccuracyIndicator
           , DateTime dateOfDeath
           , Cynozo.Common.DateAccuracyIndicatorType dateOfDeathAccuracyIndicator
           , bool dateOfDeathAccuracyIndicatorSpecified
           , bool dateOfDeathSpecified
           , Cynozo.Common.ElectronicCommunicationType[] electronicCommunication
           )
        {
            // Passes every argument straight to the service client. On success ErrorMsg is empty,
            // the raw service result is attached and an audit row is written with the IHI number;
            // on a fault the first service message is logged, and any exception fills ErrorMsg.
            ResolveIHIResult result = new ResolveIHIResult();
            if (!ValidationCerts())
            {
                result.ErrorMsg = LastError;
                return result;
            }

            ConductResolveProvisionalIHI request = new ConductResolveProvisionalIHI();
            try
            {
                Cynozo.HI.Services.resolveProvisionalIHIResponse res = request.ResolveProvisionalIHI(ihiNumber, nameSuffix, nameSuffixSpecified, nameTitle, nameTitleSpecified, sex, sourceOfDeathNotification, sourceOfDeathNotificationSpecified, usage, familyName, givenName, address,
                                                                                                  birthOrder, birthOrderSpecified, birthPlurality, birthPluralitySpecified, conditionalUse, conditionalUseSpecified, dateOfBirth, dateOfBirthAccuracyIndicator, dateOfDeath
                                                                                                  , dateOfDeathAccuracyIndicator, dateOfDeathAccuracyIndicatorSpecified, dateOfDeathSpecified, electronicCommunication);

                result.ErrorMsg = string.Empty;

                if (res != null)
                {
                    result.ResolveProvisionalIHIResult = res.resolveProvisionalIHIResult;
                }

                // The audit row is written even when the service returned a null response.
                SaveAudiTrailV2(ihiNumber, request.LastSoapRequestMessageID, request.HIServiceOperation, request.HIServiceVersion);
            }
            catch (Exception ex)
            {
                string strErr = string.Empty;
                Cynozo.Common.ServiceMessagesType sms;
                if (ex is FaultException<Cynozo.Common.ServiceMessagesType>)
                {
                    sms = ((FaultException<Cynozo.Common.ServiceMessagesType>)ex).Detail;
                    if (sms != null && sms.serviceMessage.Count() > 0)
                    {
                        SaveError(sms.serviceMessage[0].code, sms.serviceMessage[0].reason, request.LastSoapRequestMessageID, request.HIServiceOperation, request.HIServiceVersion);
                    }
                    strErr = HICommon.GetServiceErrorDetail(sms);
                }
                else
                {
                    strErr = ex.Message;
                }

                result.ErrorMsg = "Can not resolve a provisional IHI." + System.Environment.NewLine + strErr;
                LogService.Logger.Error(result.ErrorMsg, ex);


            }
            return result;
        }


        public MergeIHIResult MergeProvisionalIHI(string mergeProvisionIHI1, string mergeProvisionIHI2)
        {
            // Merges two provisional IHIs. Besides the audit row with an empty number, each call
            // that does not throw writes an Error row with an empty code naming both merged
            // numbers.
            MergeIHIResult result = new MergeIHIResult();

            if (!ValidationCerts())
            {
                result.ErrorMsg = LastError;
                return result;
            }
               
            ConductMergeProvisionalIHI request = new ConductMergeProvisionalIHI();
            try
            {
                Cynozo.HI.Services.mergeProvisionalIHIResponse res = request.MergeProvisionalII(mergeProvisionIHI1, mergeProvisionIHI2);

                result.ErrorMsg = string.Empty;
                if (res != null)
                {
                    result.MergeProvisionalIHIResult = res.mergeProvisionalIHIResult;
                    Cynozo.Common.ServiceMessagesType msg = res.mergeProvisionalIHIResult.serviceMessages;
                    if (msg != null && msg.serviceMessage.Count() > 0)
                    {
                        string strCode = msg.serviceMessage[0].code;
                        SaveError(strCode, msg.serviceMessage[0].reason, request.LastSoapRequestMessageID, request.HIServiceOperation, request.HIServiceVersion);
                    }
                }
                SaveAudiTrailV2(string.Empty, request.LastSoapRequestMessageID, request.HIServiceOperation, request.HIServiceVersion);

                // Logged through SaveError so that the merge appears in the error list next to
                // service messages.
                string str = string.Format("Notify Provisional. HI numbers {0} {1}", mergeProvisionIHI1, mergeProvisionIHI2);
                SaveError("", str, request.LastSoapRequestMessageID, request.HIServiceOperation, request.HIServiceVersion);
            }
            catch (Exception ex)
            {
                string strErr = string.Empty;
                Cynozo.Common.ServiceMessagesType sms;
                if (ex is FaultException<Cynozo.Common.ServiceMessagesType>)
                {
                    sms = ((FaultException<Cynozo.Common.ServiceMessagesType>)ex).Detail;
                    if (sms != null && sms.serviceMessage.Count() > 0)
                    {
                        SaveError(sms.serviceMessage[0].code, sms.serviceMessage[0].reason, request.LastSoapRequestMessageID, request.HIServiceOperation, request.HIServiceVersion);
                    }
                    strErr = HICommon.GetServiceErrorDetail(sms);
                }
                else
                {
                    strErr = ex.Message;
                }


                result.ErrorMsg = "Can not merge IHIs." + System.Environment.NewLine + strErr;
                LogService.Logger.Error(result.ErrorMsg, ex);
            }
            return result;
        }
        #endregion

        #region NotifyDuplicateIHI and NotifyReplicaIHI in News.

        /// <summary>
        /// Logs only the first service message and, when its code is 01606, 01611 or 01612, marks
        /// the result Resolved; that flag later makes UpdateNewHIStatusToLocal and AddHIBackup
        /// record a Resolved number status.
        /// </summary>
        private void SaveInformationReturnedFromHI(IHIResult result, Cynozo.Common.ServiceMessagesType serviceMessage, string messageId, string serviceName, string serviceVersion)
        {
            if (serviceMessage != null && serviceMessage.serviceMessage.Count() > 0)
            {
                string strCode = serviceMessage.serviceMessage[0].code;
                SaveError(strCode, serviceMessage.serviceMessage[0].reason, messageId, serviceName, serviceVersion);
                if (strCode == "01606" || strCode == "01611" || strCode == "01612")
                {
                    result.IHIResolvedStatus = "Resolved";
                }
            }
        }
        #region NotifyDuplicateIHI

        /// <summary>
        /// NotifyDuplicateIHI
        /// </summary>
        /// <param name="ihiNumber1"></param>
        /// <param name="ihiNumber2"></param>
        /// <param name="comment"></param>
        /// <returns></returns>
        public NotifyIHIResult NotifyDuplicateIHI(string ihiNumber1, string ihiNumber2, string comment)
        {
            // Same shape as MergeProvisionalIHI: the first service message is logged, an audit row
            // is written without a number, and every call that does not throw writes an Error row
            // in the form "{comment} HI numbers {first} {second}".
            NotifyIHIResult result = new NotifyIHIResult();
            if (!ValidationCerts())
            {
                result.ErrorMsg = LastError;
                return result;
            }

            ConductNotifyDuplicateIHI request = new ConductNotifyDuplicateIHI();

            try
            {
                Cynozo.HI.Services.notifyDuplicateIHIResponse res = request.NotifyDuplicateIHI(ihiNumber1, ihiNumber2, comment);

                result.ErrorMsg = string.Empty;
                if (res != null)
                {
                    result.NotifyDuplicateIHIResult = res.notifyDuplicateIHIResult;

                    Cynozo.Common.ServiceMessagesType msg = res.notifyDuplicateIHIResult.serviceMessages;
                    if (msg != null && msg.serviceMessage.Count() > 0)
                    {
                        string strCode = msg.serviceMessage[0].code;
                        SaveError(strCode, msg.serviceMessage[0].reason, request.LastSoapRequestMessageID, request.HIServiceOperation, request.HIServiceVersion);
                    }
                }
                SaveAudiTrailV2(string.Empty, request.LastSoapRequestMessageID, request.HIServiceOperation, request.HIServiceVersion);

                // The comment text leads the row, so the error list shows the caller's reason
                // first.
                string str = string.Format("{0} HI numbers {1} {2}", comment, ihiNumber1, ihiNumber2);
                SaveError("", str, request.LastSoapRequestMessageID, request.HIServiceOperation, request.HIServiceVersion);
            }
            catch (Exception ex)
            {
                string strErr = string.Empty;
                Cynozo.Common.ServiceMessagesType sms;
                if (ex is FaultException<Cynozo.Common.ServiceMessagesType>)
                {
                    sms = ((FaultException<Cynozo.Common.ServiceMessagesType>)ex).Detail;
                    if (sms != null && sms.serviceMessage.Count() > 0)
                    {
                        SaveError(sms.serviceMessage[0].code, sms.serviceMessage[0].reason, request.LastSoapRequestMessageID, request.HIServiceOperation, request.HIServiceVersion);
                    }
                    strErr = HICommon.GetServiceErrorDetail(sms);
                }
                else
                {
                    strErr = ex.Message;
                }


                result.ErrorMsg = "Can not notify duplicate IHI." + System.Environment.NewLine + strErr;
                LogService.Logger.Error(result.ErrorMsg, ex);
            }
            return result;
        }
        #endregion

        #region NotifyReplicaIHI

        /// <summary>
        /// NotifyReplicaIHI
        /// </summary>
        /// <param name="ihiNumber"></param>
        /// <param name="comment"></param>
        /// <returns></returns>
        public NotifyIHIResult NotifyReplicaIHI(string ihiNumber, string comment)
        {
            // Like NotifyDuplicateIHI but for one number, and here the audit row records that
            // number.
            NotifyIHIResult result = new NotifyIHIResult();
            if (!ValidationCerts())
            {
                result.ErrorMsg = LastError;
                return result;
            }
            ConductNotifyReplicaIHI request = new ConductNotifyReplicaIHI();

            try
            {
                Cynozo.HI.Services.notifyReplicaIHIResponse res = request.NotifyReplicaIHI(ihiNumber, comment);

                result.ErrorMsg = string.Empty;
                if (res != null)
                {
                    result.NotifyReplicaIHIResult = res.notifyReplicaIHIResult;
                    Cynozo.Common.ServiceMessagesType msg = res.notifyReplicaIHIResult.serviceMessages;
                    if (msg != null && msg.serviceMessage.Count() > 0)
                    {
                        SaveError(msg.serviceMessage[0].code, msg.serviceMessage[0].reason, request.LastSoapRequestMessageID, request.HIServiceOperation, request.HIServiceVersion);
                    }
                }
                // Audit and the summary Error row below are written only when the call does not
                // throw.
                SaveAudiTrailV2(ihiNumber, request.LastSoapRequestMessageID, request.HIServiceOperation, request.HIServiceVersion);

                string str = string.Format("{0} HI number {1}", comment, ihiNumber);
                SaveError("", str, request.LastSoapRequestMessageID, request.HIServiceOperation, request.HIServiceVersion);

            }
            catch (Exception ex)
            {
                string strErr = string.Empty;
                Cynozo.Common.ServiceMessagesType sms;
                if (ex is FaultException<Cynozo.Common.ServiceMessagesType>)
                {
                    sms = ((FaultException<Cynozo.Common.ServiceMessagesType>)ex).Detail;
                    if (sms != null && sms.serviceMessage.Count() > 0)
                    {
                        SaveError(sms.serviceMessage[0].code, sms.serviceMessage[0].reason, request.LastSoapRequestMessageID, request.HIServiceOperation, request.HIServiceVersion);

                    }
                    strErr = HICommon.GetServiceErrorDetail(sms);
                }
                else
                {
                    strErr = ex.Message;

                }


                result.ErrorMsg = "Can not notify replica IHI." + System.Environment.NewLine + strErr;
                LogService.Logger.Error(result.ErrorMsg, ex);

            }
            return result;
        }

        #endregion

        #endregion
        #endregion

        #region manageProviderDirectoryEntry
        /// <summary>
        /// manageProviderDirectoryEntry
        /// </summary>
        /// <param name="qualifiedIdentifier"></param>
        /// <param name="IndividualEntryRecords"></param>
        /// <param name="OrganisationEntryRecords"></param>
        /// <param name="deleteIndividualEntrys"></param>
        /// <param name="deleteOrganisationEntrys"></param>
        /// <returns></returns>
        public Cynozo.HI.Services.manageProviderDirectoryEntryResponse RunManageProviderDirectoryEntry(string qualifiedIdentifier, ProviderDirectoryIndividualEntryRecord[] IndividualEntryRecords, ProviderDirectoryOrganisationEntryRecord[] OrganisationEntryRecords, Int32[] deleteIndividualEntrys = null, Int32[] deleteOrganisationEntrys = null)
        {

            // Null when the OMO certificate check fails or the call throws; on failure LastError
            // holds the service detail or the exception message.
            Cynozo.HI.Services.manageProviderDirectoryEntryResponse resMPDE = null;

            if (!ValidationOMOCerts())
            {
                return null;
            }
            ConductProviderManageProviderDirectoryEntry mpde = new ConductProviderManageProviderDirectoryEntry();
            try
            {
                resMPDE = mpde.RunManageProviderDirectoryEntry(qualifiedIdentifier, IndividualEntryRecords, OrganisationEntryRecords, deleteIndividualEntrys, deleteOrganisationEntrys);


            }
            catch (Exception ex)
            {
                string strErr = string.Empty;
                Cynozo.Common.ServiceMessagesType sms;
                if (ex is FaultException<Cynozo.Common.ServiceMessagesType>)
                {
                    sms = ((FaultException<Cynozo.Common.ServiceMessagesType>)ex).Detail;
                    if (sms != null && sms.serviceMessage.Count() > 0)
                    {

                        // Error rows from this call carry an empty service name and version.
                        SaveError(sms.serviceMessage[0].code, sms.serviceMessage[0].reason, mpde.LastSoapRequestMessageID, "", "");
                    }
                    strErr = HICommon.GetServiceErrorDetail(sms);
                }
                else
                {
                    strErr = ex.Message;
                }
                LogService.Logger.Error(strErr, ex);
                LastError = strErr;
            }
            // TransactionID is updated after both the success and the failure path.
            TransactionID = mpde.LastSoapRequestMessageID;

            return resMPDE;
        }
        #endregion
    }
}
