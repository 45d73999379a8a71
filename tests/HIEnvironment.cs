/*
 * Prepares the process the way a host and its user would before the adapter runs, and keeps that
 * state in static members shared by every test. Init sets the en-AU culture on each call; under a
 * lock, its first successful call finds the repository root, runs the certificate script into a
 * temp folder if the .p12 files are missing, adds the root, intermediate and leaf certificates to
 * the CurrentUser stores, and saves the leaf's serial with the register URI through
 * UseCertificates. Later calls only save the valid leaf and register address again, which restores
 * what a test changed. WithDialogs lets a test drive modal windows on the calling thread through a
 * Windows Forms timer.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows.Forms;

namespace Cynozo.HI.Adapter.Tests
{
    /// <summary>
    /// What a host and its user have set up before the adapter runs: the en-AU culture, the HI
    /// certificates in the CurrentUser stores with their serials in HISetting (made by
    /// stubs/make-hi-certs.sh), and HISetting.HIURI pointing at the register file.
    /// </summary>
    internal static class HIEnvironment
    {
        /// <summary>
        /// Used both when the script writes the .p12 files and when they are imported.
        /// </summary>
        public const string CertPassword = "password";
        private static readonly object sync = new object();
        /// <summary>
        /// Set only after every step succeeds, so an Init that throws is retried from the start on
        /// the next call.
        /// </summary>
        private static bool ready;

        public static string RepoRoot { get; private set; }
        public static string CertDir { get; private set; }
        public static X509Certificate2 Leaf { get; private set; }
        public static X509Certificate2 ExpiredLeaf { get; private set; }

        public static string RegisterUri
        {
            // Builds a file URI under RepoRoot, so it is valid only after the first Init has set
            // RepoRoot.
            get { return new Uri(Path.Combine(RepoRoot, "stubs", "register.xml")).AbsoluteUri; }
        }

        public static void Init()
        {
            // Setting the culture on the thread and as the default for new threads makes day-first
            // dates read correctly: 05/03/1980 is 5 March.
            var culture = new CultureInfo("en-AU");
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
            CultureInfo.DefaultThreadCurrentCulture = culture;
            // Installed on every call and outside the lock.
            Cynozo.HI.Stubs.EntityFrameworkResources.Install();
            lock (sync)
            {
                if (ready)
                {
                    // On later calls the signing and TLS serials are both reset to the valid leaf,
                    // undoing tests that cleared them or used the expired one.
                    UseCertificates(Leaf, Leaf);
                    return;
                }
                RepoRoot = FindRepoRoot();
                // The folder is kept across runs, so certificates are made only when a .p12 file
                // is missing.
                CertDir = Path.Combine(Path.GetTempPath(), "cynozo-hi-test-certs");
                if (!File.Exists(Path.Combine(CertDir, "leaf.p12")) || !File.Exists(Path.Combine(CertDir, "expired.p12")))
                {
                    // Both sets are made even when only one file is missing.
                    MakeCerts("valid");
                    MakeCerts("expired");
                }
                // The root and intermediate are added so a chain can be built from the leaf in the
                // CurrentUser stores.
                AddToStore(StoreName.Root, new X509Certificate2(Path.Combine(CertDir, "root.crt")));
                AddToStore(StoreName.CertificateAuthority, new X509Certificate2(Path.Combine(CertDir, "ca.crt")));
                Leaf = LeafOf("leaf.p12");
                ExpiredLeaf = LeafOf("expired.p12");
                AddToStore(StoreName.My, Leaf);
                AddToStore(StoreName.My, ExpiredLeaf);
                UseCertificates(Leaf, Leaf);
                ready = true;
            }
        }

        /// <summary>
        /// Writes the serials into HISetting and the register address, and saves them, as a user
        /// does in the settings dialog.
        /// </summary>
        public static void UseCertificates(X509Certificate2 signing, X509Certificate2 tls)
        {
            HISetting setting = HISetting.Instance;
            setting.HIURI = RegisterUri;
            // A null certificate saves an empty serial, which tests use to stand for no
            // certificate configured.
            setting.SignedCertSerial = signing == null ? "" : signing.SerialNumber;
            setting.TLSCertSerial = tls == null ? "" : tls.SerialNumber;
            setting.Save();
        }

        /// <summary>
        /// Runs an action that may open modal dialogs (message boxes included) on this thread,
        /// handing each dialog to handle (by default it is closed) so that none stays open.
        /// </summary>
        public static void WithDialogs(Action action, Action<Form> handle = null)
        {
            // The timer's Tick runs on this thread through its message loop, which a modal
            // dialog's own loop pumps, so ticks arrive while action is blocked in ShowDialog;
            // every 300 ms each modal form is handled.
            var timer = new System.Windows.Forms.Timer { Interval = 300 };
            timer.Tick += delegate
            {
                // Forms are copied with ToList because closing them changes Application.OpenForms;
                // forms opened with Show are not modal and are left alone.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (handle != null)
                    {
                        handle(form);
                    }
                    // The handler may already have closed the dialog by clicking a button or
                    // setting DialogResult; only a form that is still visible is closed here,
                    // which shows as Cancel to its caller.
                    if (!form.IsDisposed && form.Visible)
                    {
                        form.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // The timer stops in finally, even if action throws.
                timer.Stop();
                timer.Dispose();
            }
        }

        private static X509Certificate2 LeafOf(string p12)
        {
            var all = new X509Certificate2Collection();
            all.Import(Path.Combine(CertDir, p12), CertPassword, X509KeyStorageFlags.PersistKeySet | X509KeyStorageFlags.Exportable);
            // The .p12 also holds the chain, so the first certificate with a private key is taken;
            // First throws if there is none.
            return all.Cast<X509Certificate2>().First(c => c.HasPrivateKey);
        }

        private static void AddToStore(StoreName name, X509Certificate2 cert)
        {
            var store = new X509Store(name, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            store.Add(cert);
            store.Close();
        }

        private static void MakeCerts(string mode)
        {
            // Runs the script with bash, passing the output folder, password and mode; the two
            // paths are quoted in case they contain spaces.
            var start = new ProcessStartInfo("bash")
            {
                Arguments = string.Format("\"{0}\" \"{1}\" {2} {3}", Path.Combine(RepoRoot, "stubs", "make-hi-certs.sh"), CertDir, CertPassword, mode),
                UseShellExecute = false
            };
            using (Process process = Process.Start(start))
            {
                // Waits with no timeout, and any nonzero exit code stops Init.
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new InvalidOperationException("make-hi-certs.sh failed");
                }
            }
        }

        private static string FindRepoRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // Walks up from the base directory until a folder holding stubs/make-hi-certs.sh is
            // found; if none is found, dir ends as null and reading FullName throws.
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "stubs", "make-hi-certs.sh")))
            {
                dir = dir.Parent;
            }
            return dir.FullName;
        }
    }
}
