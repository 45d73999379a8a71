/*
 * Holds the settings for calling the HI service in one shared instance, which is read lazily from
 * an XML string in the current user's registry and written back by Save. The certificate getters
 * look up the configured serial numbers in the personal certificate store, and IsExpired checks
 * the signing certificate. Static helpers read another program's registry entries to build a SQL
 * connection string, find its shared server folder and decide whether this machine hosts the
 * database. HICommon.IsCalvotor picks which of two rules IsServer applies, and the enable and
 * logging switches come from clinic settings through HIDal.
 */
using Microsoft.Win32;
using Nehta.VendorLibrary.Common;
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml.Serialization;
using Talmevik.Core.Dal;
using System.Data.SqlClient;
using System.Management;
using System.Data;

namespace Cynozo.HI.Adapter
{
    public class HISetting
    {
        /// <summary>
        /// Shared copy returned by Instance; it is replaced only by the first Instance access or by
        /// Reload.
        /// </summary>
        private static HISetting _instance;
        public string HIURI { get; set; }
        public string HIUserID { get; set; }
        public string HIUserQualifier { get; set; }
        public string HIVendorID { get; set; }
        public string HIVendorQualifier { get; set; }
        public string P2K_ProductName { get; set; }
        public string P2K_ProductVersion { get; set; }
        public string MN_ProductName { get; set; }
        public string MN_ProductVersion { get; set; }
        public string SignedCertSerial { get; set; }
        public string SignedOMOCertSerial { get; set; }
        public string TLSCertSerial { get; set; }
        public string TLSOMOCertSerial { get; set; }
        /// <summary>
        /// The two bool flags are not set in the constructor, so they start false and are
        /// serialized with the rest.
        /// </summary>
        public bool UseProvisional { get; set; }
        public bool UseUnverified { get; set; }
        public string VendorName { get; set; }

        /// <summary>
        /// These defaults apply when the registry holds no readable settings. All four serials
        /// start empty, so IsValid returns false until the signing and TLS serials are set.
        /// </summary>
        public HISetting()
        {
            // XmlSerializer calls this constructor before it reads the saved XML, so any element
            // missing from the XML keeps its default here.
            HIURI = "https://www3.medicareaustralia.gov.au/pcert/soap/services/";
            HIUserID = "Talmevik";
            HIUserQualifier = "http://nehta.gov.au/id/hi/userid/1.0";
            HIVendorID = "<HI_VENDOR_ID>";
            HIVendorQualifier = "http://ns.electronichealth.net.au/id/hi/vendorid/1.0";
            P2K_ProductName = "Practice 2000";
            P2K_ProductVersion = "Version 3";
            MN_ProductName = "Calvotor";
            MN_ProductVersion = "Version 1";
            SignedCertSerial = "";
            TLSCertSerial = "";
            SignedOMOCertSerial = "";
            TLSOMOCertSerial = "";
            VendorName = "National eHealth Transition Authority";
        }

        public static HISetting Instance
        {
            get
            {
                // The first access reads the registry; later accesses return the same object until
                // Reload swaps it.
                if (_instance == null)
                {
                    _instance = HISetting.LoadFromRegistry();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Only the fields needed to call the service are required; the Calvotor names and the OMO
        /// serials may be empty.
        /// </summary>
        public bool IsValid()
        {
            // Only non-empty text is checked here; it does not confirm that a certificate with
            // either serial is actually installed.
            return !string.IsNullOrEmpty(this.HIURI) &&
                !string.IsNullOrEmpty(this.HIUserID) &&
                !string.IsNullOrEmpty(this.HIUserQualifier) &&
                !string.IsNullOrEmpty(this.HIVendorID) &&
                !string.IsNullOrEmpty(this.HIVendorQualifier) &&
                !string.IsNullOrEmpty(this.P2K_ProductName) &&
                !string.IsNullOrEmpty(this.P2K_ProductVersion) &&
                !string.IsNullOrEmpty(this.SignedCertSerial) &&
                !string.IsNullOrEmpty(this.TLSCertSerial);
        }

        public void Reload()
        {
            // Assigns a freshly loaded object to the shared field and leaves this object's values
            // unchanged, so callers holding an older reference still see the old values.
            _instance = LoadFromRegistry();
        }

        public bool IsExpired()
        {
            try
            {
                // The last argument is false here and true in the getters below, so the lookup
                // behaves differently from GetSigningCert.
                var signedCert = X509CertificateUtil.GetCertificate(this.SignedCertSerial, X509FindType.FindBySerialNumber, StoreName.My, StoreLocation.CurrentUser, false);
                // The expiry string is in local time and is parsed with the current culture. A
                // certificate that is not found, or any error, falls through to false, so only a
                // found and past-dated certificate counts as expired.
                if (signedCert != null && DateTime.Parse(signedCert.GetExpirationDateString()) < DateTime.Now)
                {
                    return true;
                }
            }
            catch
            { }
            return false;
        }

        public X509Certificate2 GetSigningCert(bool isException = true)
        {
            try
            {
                // An empty serial returns null without a store lookup, whatever isException is.
                if (!string.IsNullOrEmpty(this.SignedCertSerial))
                {
                    return X509CertificateUtil.GetCertificate(this.SignedCertSerial, X509FindType.FindBySerialNumber, StoreName.My, StoreLocation.CurrentUser, true);
                }
            }
            catch (Exception e)
            {
                // When isException is false, a lookup failure is swallowed and the caller gets
                // null. When it is true, a new Exception with the same message is thrown, and the
                // original exception type and stack trace are lost.
                if (isException)
                {
                    throw new Exception(e.Message);
                }
            }

            return null;
        }

        public X509Certificate2 GetSigningOMOCert(bool local = false)
        {
            try
            {
                if (!string.IsNullOrEmpty(this.SignedOMOCertSerial))
                {
                    // local picks the LocalMachine store instead of CurrentUser. Unlike the
                    // non-OMO getters, failures here are always rethrown.
                    if (local)
                        return X509CertificateUtil.GetCertificate(this.SignedOMOCertSerial, X509FindType.FindBySerialNumber, StoreName.My, StoreLocation.LocalMachine, true);
                    else
                        return X509CertificateUtil.GetCertificate(this.SignedOMOCertSerial, X509FindType.FindBySerialNumber, StoreName.My, StoreLocation.CurrentUser, true);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

            return null;
        }

        public X509Certificate2 GetEncryptionCert(bool isException = true)
        {
            try
            {
                // Same pattern as GetSigningCert, applied to the TLS serial.
                if (!string.IsNullOrEmpty(this.TLSCertSerial))
                {
                    return X509CertificateUtil.GetCertificate(this.TLSCertSerial, X509FindType.FindBySerialNumber, StoreName.My, StoreLocation.CurrentUser, true);
                }
            }
            catch (Exception e)
            {
                if (isException)
                {
                    throw new Exception(e.Message);
                }
            }

            return null;
        }

        public X509Certificate2 GetEncryptionOMOCert(bool local = false)
        {
            try
            {
                if (!string.IsNullOrEmpty(this.TLSOMOCertSerial))
                {
                    // Same store choice and rethrow rule as GetSigningOMOCert, applied to the TLS
                    // OMO serial.
                    if (local)
                        return X509CertificateUtil.GetCertificate(this.TLSOMOCertSerial, X509FindType.FindBySerialNumber, StoreName.My, StoreLocation.LocalMachine, true);
                    else
                        return X509CertificateUtil.GetCertificate(this.TLSOMOCertSerial, X509FindType.FindBySerialNumber, StoreName.My, StoreLocation.CurrentUser, true);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

            return null;
        }

        public static void ShowSettingDialog(IWin32Window parent)
        {
            frmHISetting frm = new frmHISetting();
            frm.ShowDialog(parent);
        }

        public void Save()
        {
            // XmlSerializer writes the public read/write properties only, so the static _instance
            // field is not stored.
            XmlSerializer s = new XmlSerializer(typeof(HISetting));
            StringWriter writer = new StringWriter();
            // Serializes this object, which need not be Instance; Instance takes the saved values
            // when it is this object or on Reload.
            s.Serialize(writer, this);
            // GetRegistryKey returns an open writable subkey owned by the caller; the using block
            // disposes it after the single string value is written.
            using (RegistryKey key = GetRegistryKey())
            {
                key.SetValue("HISetting", writer.ToString());
            }
        }

        /// <summary>
        /// Load from registry in user directoy.
        /// </summary>
        /// <returns></returns>
        private static HISetting LoadFromRegistry()
        {
            // If the value is missing, GetValue returns the "" default, Deserialize throws on the
            // empty text and the catch returns constructor defaults. The same happens for
            // malformed XML.
            HISetting ret = null;
            try
            {
                RegistryKey key = GetRegistryKey();

                XmlSerializer s = new XmlSerializer(typeof(HISetting));
                StringReader reader = new StringReader(key.GetValue("HISetting", "").ToString());
                // The key is closed before deserializing because the XML text has already been
                // copied into the reader.
                key.Close();
                ret = s.Deserialize(reader) as HISetting;
            }
            catch
            {
                ret = new HISetting();
            }

            return ret;
        }

        private static RegistryKey GetRegistryKey()
        {
            RegistryKey key = null;
            // The view follows the operating system's bitness, so a 32-bit process on a 64-bit
            // system still uses the 64-bit registry view.
            if (Environment.Is64BitOperatingSystem)
            {
                key = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry64);
            }
            else
            {
                key = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry32);
            }
            // Only the base key is disposed here. CreateSubKey returns a separate key that opens
            // the subkey, creating it if absent, and stays open for the caller.
            using (key)
            {
                return key.CreateSubKey("SOFTWARE\\Talmevik\\Common");
            }
        }

        /// <summary>
        /// Get the database connection string for P2K
        /// </summary>
        /// <returns>
        /// The server is localhost when the database path is local, otherwise the machine name from the path.
        /// Empty when no settings are found.
        /// </returns>
        public static string ReadDBInfoFromP2K()
        {
            var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\VB and VBA Program Settings\\Practice\\Practice");

            if (key == null)
            {
                return string.Empty;
            }

            // Example: "\\SRV1\Practice\Data\Practice.mdf" is trimmed to
            // "SRV1\Practice\Data\Practice.mdf", which gives server "SRV1" and database "Practice"
            // after ".mdf" is removed.
            var serverDir = key.GetValue("DatabasePath").ToString().Trim('\\');
            var db = "Practice";
            var tmpServerDir = serverDir.Split('\\');
            // A path without any backslash after trimming cannot name both a server and a file, so
            // an empty string is returned.
            if (tmpServerDir.Length > 1)
            {
                serverDir = tmpServerDir[0];
                db = tmpServerDir[tmpServerDir.Length - 1];

                if (db.EndsWith(".mdf"))
                {
                    db = db.Substring(0, db.Length - ".mdf".Length);
                }
            }
            else
            {
                key.Close();
                return string.Empty;
            }

            // A first segment with a drive letter, such as "C:" from "C:\Practice\Practice.mdf",
            // means the database is on this machine.
            if (serverDir.Contains(':'))
            {
                //Local
                serverDir = "localhost";
            }

            var userName = key.GetValue("DBUserName").ToString();
            var pass = key.GetValue("DBPassword").ToString();
            key.Close();

            return new SqlConnectionStringBuilder
            {
                DataSource = serverDir,
                InitialCatalog = db,
                UserID = userName,
                Password = pass
            }.ToString();
        }

        /// <summary>
        /// Get Server path for P2K, this method use to check file exits
        /// </summary>
        /// <returns></returns>
        public static string ServerPathP2k()
        {
            string serverDir = string.Empty;
            var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\VB and VBA Program Settings\\Practice\\Practice");

            if (key == null)
            {
                return string.Empty;
            }

            // Unlike the other readers, only whitespace is trimmed, so a leading "\\" survives.
            // "\\SRV1\Practice\Practice.mdf" gives serverDir "\\SRV1\Practice" and a first segment
            // of "", which is not treated as local.
            var tmp = key.GetValue("DatabasePath").ToString().Trim();
            key.Close();

            var tmpServerDir = tmp.Split('\\');
            if (tmpServerDir.Length > 1)
            {
                serverDir = tmp.Substring(0, tmp.LastIndexOf("\\"));
                tmp = tmpServerDir[0];
            }
            else
            {
                return string.Empty;
            }

            if (tmp.Contains(':'))
            {
                // For a local path such as "C:\Practice\Practice.mdf", the folder is reached
                // through the share "\\<this machine>\Practice\" rather than through the drive
                // path.
                serverDir = @"\\" + Environment.MachineName + "\\Practice\\";
            }
            if (!Directory.Exists(serverDir))
            {
                // trying find shared folder in a different name
                HICommon.ExeBaseDirectory = @"C:\Practice";
                // Type 0 limits the query to disk-drive shares. The first share whose path
                // contains "Practice" wins; if there is none, the missing directory path is still
                // returned.
                var searcher = new ManagementObjectSearcher("select * from win32_share where type=0 and Path like '%Practice%'");
                foreach (ManagementObject share in searcher.Get())
                {
                    serverDir = @"\\" + Environment.MachineName + "\\" + share["Name"].ToString() + "\\";
                    return serverDir;
                }
            }
            return serverDir;
        }

        public static string ServerPathCalvotor()
        {
            // Returns the clinic setting value, passing an empty string as the default.
            return HIDal.Instance.GetValueClinicSetting("General_DocumentPath", "");
        }

        public static bool IsServer()
        {
            string _server_name = "";
            if (HICommon.IsCalvotor)
            {
                try
                {
                    _server_name = Environment.MachineName;
                    // The data source is read as text from CustomSetting.xml beside the
                    // executable. Any failure, including a missing file, lands in the catch and
                    // returns false.
                    string _db_server = GetDataSourceFromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CustomSetting.xml"));
                    //_db_server can be "ServerName\InstanceName" or only "ServerName" or "(local)".

                    if (_server_name.ToUpper() == _db_server.ToUpper() || _db_server.ToUpper() == "(LOCAL)")
                        return true;
                    else
                    {
                        //Check if database server contains with instance name.
                        if (_db_server.Contains("\\"))
                        {
                            // Example: on machine "PC1", data source "pc1\SQLEXPRESS" fails the
                            // whole-name test, but its part before the backslash, "pc1", matches
                            // case-insensitively, so the result is true.
                            int _indexPosition = _db_server.IndexOf("\\");

                            //Get server name only for comparing with _server_name.
                            if (_db_server.Substring(0, _indexPosition).ToUpper() == _server_name.ToUpper())
                                return true;
                            else
                                return false;
                        }
                        else
                            return false;
                    }
                }
                catch (Exception)
                {
                    return false;
                }
            }
            else
            {
                string serverDir = string.Empty;
                var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\VB and VBA Program Settings\\Practice\\Practice");

                if (key == null)
                {
                    return false;
                }

                // This is the same DatabasePath parsing as ReadDBInfoFromP2K, except that a single
                // segment is kept whole instead of returning early.
                serverDir = key.GetValue("DatabasePath").ToString().Trim('\\');
                key.Close();

                var tmpServerDir = serverDir.Split('\\');
                if (tmpServerDir.Length > 1)
                {
                    serverDir = tmpServerDir[0];
                }

                if (serverDir.Contains(':'))
                {
                    //Local
                    return true;
                }

                // A UNC server name counts only when it equals this machine's name, ignoring case.
                return serverDir.Equals(Environment.MachineName, StringComparison.InvariantCultureIgnoreCase);
            }
        }

        public static string GetDataSourceFromFile(string filename)
        {
            string _result = string.Empty;

            using (TextReader reader = File.OpenText(filename))
            {
                string strResult = reader.ReadToEnd();
                string sTagStart = "<MNDataSource>";
                int iPosStart = strResult.IndexOf(sTagStart);
                int iPosEnd = strResult.IndexOf("</MNDataSource>");

                // This is plain text search, not XML parsing: it takes the trimmed text between
                // the first opening tag and the first closing tag.
                _result = strResult.Substring(iPosStart + sTagStart.Length, iPosEnd - iPosStart - sTagStart.Length).Trim();
            }

            return _result;
        }

        public static bool EnableHI()
        {
            // Convert.ToBoolean accepts "True" or "False" in any case and throws FormatException
            // on other text; "False" is passed as the default value.
            return Convert.ToBoolean(HIDal.Instance.GetValueClinicSetting("HIService_Enable", "False"));
        }

        public static bool HITransctionLog()
        {
            // Same parsing and default as EnableHI, applied to the transaction-log setting.
            return Convert.ToBoolean(HIDal.Instance.GetValueClinicSetting("HIService_TransctionLog", "False"));
        }
    }
}
