using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Client;
using Xunit;

namespace Tests
{
    /// <summary>
    /// What the client tests share: the operator stand-in that tests/run.sh starts (OPERATOR_URL, default
    /// http://127.0.0.1:8091), sign-in with a new mailbox, and the test certificates that stubs/make-certs.sh
    /// puts into Mono's CurrentUser/My store.
    /// </summary>
    static class StandIn
    {
        public static readonly string Url = (Environment.GetEnvironmentVariable("OPERATOR_URL") ?? "http://127.0.0.1:8091").TrimEnd('/');

        static StandIn()
        {
            // The client reads the service addresses from its Settings; the test host has no Client.exe.config.
            var settings = (SettingsBase)typeof(SoapInfo).Assembly.GetType("Client.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["Client_UserService_UserService"] = Url + "/userservice.asmx";
            settings["Client_AdditionalInfo_AdditionalInfo"] = Url + "/AdditionalInfo.asmx";
        }

        /// <summary>Points the client's settings at the stand-in (the static constructor does it, once).</summary>
        public static void Use() { }

        /// <summary>Signs in with a new mailbox in a new folder (dbPath).</summary>
        public static IClientProfile SignIn(string login, string password, out string dbPath)
        {
            dbPath = Path.Combine(Path.GetTempPath(), "client-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dbPath);
            IClientProfile profile = new ClientProfile(new SoapInfo(), new SqliteReadWrite());
            var entrance = new EnterRegistrSign(profile);
            entrance.Login(login, password, AppDomain.CurrentDomain.BaseDirectory, dbPath);
            Assert.True(entrance.IsLoginSuccessfull);
            return profile;
        }

        public static IClientProfile SignIn(string login, string password)
        {
            string dbPath;
            return SignIn(login, password, out dbPath);
        }

        /// <summary>The first certificate with a private key in the store that the predicate takes, or null.</summary>
        public static X509Certificate2 Certificate(Func<X509Certificate2, bool> which)
        {
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            try
            {
                return store.Certificates.Cast<X509Certificate2>().FirstOrDefault(c => c.HasPrivateKey && which(c));
            }
            finally
            {
                store.Close();
            }
        }

        /// <summary>The first certificate with a private key whose subject holds the text.</summary>
        public static X509Certificate2 Certificate(string subject)
        {
            var cert = Certificate(c => c.Subject.Contains(subject));
            Assert.NotNull(cert);
            return cert;
        }

        /// <summary>The hash of the store's certificate that the operator lists for the signed-in login, or null.</summary>
        public static string CertHash(IClientProfile profile)
        {
            var hashes = profile.Operator.GetCertHashes();
            var cert = Certificate(c => hashes.Contains(c.Thumbprint, StringComparer.OrdinalIgnoreCase));
            return cert == null ? null : cert.Thumbprint;
        }

        /// <summary>The command of the window's menu with this text.</summary>
        public static ToolStripMenuItem Command(Form window, string text)
        {
            Func<ToolStripItemCollection, IEnumerable<ToolStripMenuItem>> all = null;
            all = items => items.OfType<ToolStripMenuItem>().SelectMany(i => new[] { i }.Concat(all(i.DropDownItems)));
            return all(window.MainMenuStrip.Items).Single(i => i.Text == text);
        }

        /// <summary>
        /// Runs a command of the main window on this thread as a user answers it: each other window it shows is
        /// handed to read, then closed (as by Cancel).
        /// </summary>
        public static void Answer(Action command, Action<Form> read)
        {
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => !(f is MainForm) && f.Visible && seen.Add(f)).ToList())
                    {
                        read(form);
                        form.Close();
                    }
                };
                timer.Start();
                command();
            }
        }

        /// <summary>
        /// Opens the main window as Program does after sign-in, with the sign-in's settings (AuthInfo) set; their load
        /// period starts tomorrow, so the window's first refresh finds nothing. read gets each window that opening shows.
        /// </summary>
        public static MainForm OpenMainWindow(IClientProfile profile, string login, bool putSign, Set set, Action<Form> read)
        {
            set.IsLoadFromDate = true;
            set.LoadPeriod = DateTime.Today.AddDays(1);
            AuthInfo.Settings = set;
            var window = new MainForm(profile, new Client.Classes.DataUpdates.ListDataLoader(profile), login, putSign);
            Answer(window.Show, read);
            return window;
        }

        /// <summary>Takes the refresh's messages and shows none.</summary>
        public class Quiet : IWorkResultsReceiver
        {
            public void ShowComment(string comment) { }
            public void ShowErrorWindow(string error, string errorDetail) { }
            public void ShowErrorWindow(string error, string errorDetail, IWin32Window owner) { }
            public void ShowInfoConnectionStatus(bool isConnected) { }
            public void UpdateControls() { }
            public void WorkCompleted() { }
        }
    }
}
