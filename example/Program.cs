// The host example: a practice program's part in an IHI search, and no more. It points HISetting.HIURI
// at the register file (stubs/register.xml), puts the HI certificates made by stubs/make-hi-certs.sh in
// the CurrentUser stores with their serials in HISetting, as a user does, gives the adapter the user,
// HPI-I and HPI-O, searches the patient of its command line, prints the result and shows it.
//
// Usage: Example.exe [--close-after SECONDS] (IHI | MEDICARE IRN) FAMILY GIVEN DOB SEX
//   e.g. Example.exe 8003609000000016 SMITH Jane 05/03/1980 F
//        Example.exe 2123456701 2 SMITH John 20/11/1978 M
// --close-after closes the result dialog (and any message) after that many seconds.
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows.Forms;
using Cynozo.HI.Adapter;

namespace Cynozo.HI.Example
{
    internal static class Program
    {
        // The tests' certificate folder: one test root for this machine's stores.
        private static readonly string CertDir = Path.Combine(Path.GetTempPath(), "cynozo-hi-test-certs");
        private const string CertPassword = "password";

        [STAThread]
        private static int Main(string[] args)
        {
            var culture = new CultureInfo("en-AU");
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = CultureInfo.DefaultThreadCurrentCulture = culture;

            var a = args.ToList();
            if (a.Count > 1 && a[0] == "--close-after")
            {
                var timer = new System.Windows.Forms.Timer { Interval = int.Parse(a[1]) * 1000 };
                timer.Tick += delegate
                {
                    Application.OpenForms.Cast<Form>().ToList().ForEach(f => f.Close());
                };
                timer.Start();
                a.RemoveRange(0, 2);
            }
            if (a.Count != 5 && a.Count != 6)
            {
                Console.Error.WriteLine("Usage: Example.exe [--close-after SECONDS] (IHI | MEDICARE IRN) FAMILY GIVEN DOB SEX");
                return 2;
            }
            bool byIhi = a.Count == 5;
            int k = byIhi ? 1 : 2;

            var root = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(root.FullName, "stubs", "register.xml")))
            {
                root = root.Parent;
            }
            X509Certificate2 leaf = InstallCertificates(Path.Combine(root.FullName, "stubs", "make-hi-certs.sh"));
            HISetting setting = HISetting.Instance;
            setting.HIURI = new Uri(Path.Combine(root.FullName, "stubs", "register.xml")).AbsoluteUri;
            setting.SignedCertSerial = leaf.SerialNumber;
            setting.TLSCertSerial = leaf.SerialNumber;
            setting.Save();

            var helper = new HIHelper();
            helper.SetHIInfo("reception", "8003610000000014", "8003620000000013");
            IHIResult result = helper.SearchIHI(byIhi ? a[0] : "", byIhi ? "" : a[0], byIhi ? "" : a[1], a[k], a[k + 1], a[k + 2], a[k + 3]);
            if (result == null)
            {
                Console.WriteLine("No search was made.");
                return 1;
            }
            if (result.HasError)
            {
                Console.WriteLine(result.ErrorMsg);
            }
            else
            {
                Console.WriteLine("IHI {0} ({1}, {2}{3})", result.IHINumber, result.IHIRecordStatus, result.IHINumberStatus,
                    string.IsNullOrEmpty(result.IHIResolvedStatus) ? "" : ", " + result.IHIResolvedStatus);
                Console.WriteLine("{0}, {1}  born {2}  sex {3}{4}", result.Surname, result.Firstname, result.Dob, result.Sex,
                    string.IsNullOrEmpty(result.Dod) ? "" : "  died " + result.Dod);
                Console.WriteLine("Medicare {0} IRN {1}  DVA {2}", result.MCN, result.IRN, result.DVA);
            }
            helper.ShowIHIResult(result, null);
            return result.HasError ? 1 : 0;
        }

        /// <summary>
        /// Makes the certificates once, then puts the root, the organisation CA and the leaf in the
        /// CurrentUser stores.
        /// </summary>
        private static X509Certificate2 InstallCertificates(string script)
        {
            if (!File.Exists(Path.Combine(CertDir, "leaf.p12")))
            {
                using (Process make = Process.Start(new ProcessStartInfo("bash", string.Format("\"{0}\" \"{1}\" {2}", script, CertDir, CertPassword)) { UseShellExecute = false }))
                {
                    make.WaitForExit();
                }
            }
            var p12 = new X509Certificate2Collection();
            p12.Import(Path.Combine(CertDir, "leaf.p12"), CertPassword, X509KeyStorageFlags.PersistKeySet);
            X509Certificate2 leaf = p12.Cast<X509Certificate2>().First(c => c.HasPrivateKey);
            AddToStore(StoreName.Root, new X509Certificate2(Path.Combine(CertDir, "root.crt")));
            AddToStore(StoreName.CertificateAuthority, new X509Certificate2(Path.Combine(CertDir, "ca.crt")));
            AddToStore(StoreName.My, leaf);
            return leaf;
        }

        private static void AddToStore(StoreName name, X509Certificate2 cert)
        {
            var store = new X509Store(name, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            store.Add(cert);
            store.Close();
        }
    }
}
