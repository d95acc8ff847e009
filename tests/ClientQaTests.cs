/*
 * These tests drive the client as a user would, against the operator that StandIn signs in to. The
 * act tests send a prepared act through MainForm.SendFile and read back its number and its stored
 * sum. The window tests open MainForm and inspect its commands, its error label and the proxy
 * dialog. AuthInfo is static session state, so each test sets the login it needs, and the
 * certificate test resets ErrorCert in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Client;
using Client.Classes;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Faults found by running the program as a user would, against the operator stand-in (OPERATOR_URL,
    /// default http://127.0.0.1:8091).
    /// </summary>
    public class ClientQaTests
    {
        /// <summary>The act DP_IAKTPRM of tests/data (НомАкт="17" of СвАктИ, then НомерСчета of the seller's bank; total СумУчНДСИт="1200.00") under a new file name.</summary>
        static string ActFile(string dbPath)
        {
            // The sample is read and written as windows-1251 bytes, so the rewritten text keeps
            // the encoding it declares.
            var cp1251 = Encoding.GetEncoding("windows-1251");
            // A GUID makes every name new. B's id comes before A's, the recipient-then-sender
            // order that InvoiceFile in ClientSendTests also uses.
            string name = "DP_IAKTPRM_2ZZ2222222222_2ZZ1111111111_20240301_" + Guid.NewGuid();
            string xml = cp1251.GetString(File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "005act", "DP_IAKTPRM.xml")));
            // Only the first ИдФайл attribute is replaced, so the file id inside matches the new
            // name.
            xml = new Regex("ИдФайл=\"[^\"]*\"").Replace(xml, "ИдФайл=\"" + name + "\"", 1);
            // The ids inside are set to A as sender and B as recipient to agree with the name; a
            // file whose inner sender differs from its name is refused.
            xml = xml.Replace("ИдОтпр=\"2AE1\" ИдПок=\"2AE2\"", "ИдОтпр=\"2ZZ1111111111\" ИдПок=\"2ZZ2222222222\"");
            var path = Path.Combine(dbPath, name + ".xml");
            File.WriteAllBytes(path, cp1251.GetBytes(xml));
            return path;
        }

        /// <summary>Signs in a.admin with the certificate of the store that the operator lists for it.</summary>
        static Set SignInAdmin(out IClientProfile profile, out string dbPath)
        {
            profile = StandIn.SignIn("a.admin", "alpha-admin", out dbPath);
            AuthInfo.Login = "a.admin";
            var hash = StandIn.CertHash(profile);
            // The Set carries exactly this login's certificate, since sending without one is
            // refused.
            return new Set { ClientCertificates = new List<ClientCertificate> { new ClientCertificate { Login = "a.admin", CertificateHash = hash } } };
        }

        [Fact]
        public void SendAct_TakesTheActsNumber_NotTheBankAccountBeforeIt()
        {
            IClientProfile profile;
            string dbPath;
            var set = SignInAdmin(out profile, out dbPath);

            Assert.Equal("17", MainForm.SendFile(profile, set, ActFile(dbPath)).Number);
        }

        [Fact]
        public void SendAct_StoresItsSum_AndTheRefreshWritesTheSumOfAStoredDocument()
        {
            IClientProfile profile;
            string dbPath;
            var set = SignInAdmin(out profile, out dbPath);
            var doc = MainForm.SendFile(profile, set, ActFile(dbPath));
            // Opens a.admin's mailbox on every call and binds @id to the sent document, so one
            // helper serves both the select and the update.
            Func<string, object> sql = text =>
            {
                using (var conn = new SQLiteConnection("Data Source=" + Path.Combine(dbPath, "invoice2-a.admin.sqlite")))
                {
                    conn.Open();
                    var cmd = new SQLiteCommand(text, conn);
                    cmd.Parameters.AddWithValue("@id", doc.FileId);
                    return cmd.ExecuteScalar();
                }
            };
            Assert.Equal("1200.00", sql("select SummWithVAR from Files where DocId = @id"));

            // A document stored without its sum (as sent before) gets it from the refresh's document info
            sql("update Files set SummWithVAR = null where DocId = @id");
            // The refresh fetches the operator's info for this single id and writes it to the
            // local store, which refills the emptied sum.
            var renewer = new DataRenewer(profile, new StandIn.Quiet(), set);
            renewer.SetDocsInLDB(renewer.GetBaseInfo(new[] { doc.FileId }, true, new CancellationTokenSource()), CancellationToken.None);
            Assert.Equal("1200.00", sql("select SummWithVAR from Files where DocId = @id"));
        }

        [Fact]
        public void ViewOnlyMode_TheMainWindowsSigningCommandsAreOff()
        {
            var profile = StandIn.SignIn("a.admin", "alpha-admin");

            // The final false opens the window in view-only mode.
            using (var window = new MainForm(profile, new Client.Classes.DataUpdates.ListDataLoader(profile), "a.admin", false))
            {
                Assert.False(StandIn.Command(window, "Отправить документы...").Enabled);
                Assert.False(StandIn.Command(window, "Подписать титул покупателя...").Enabled);
            }
        }

        [Fact]
        public void CertificateNotInTheStore_TheMainWindowSaysSoOnce()
        {
            var profile = StandIn.SignIn("a.nocert", "alpha-nocert");
            AuthInfo.ErrorCert = true; // as EnterForm leaves a sign-in with signature whose certificate the store lacks
            var told = new List<string>();
            // ErrorCert is static, so finally clears it even if the window throws; otherwise later
            // tests would start with it set.
            try
            {
                using (StandIn.OpenMainWindow(profile, "a.nocert", false, new Set(), form => told.Add(form.Controls.Find("lblError", true).Single().Text))) { }
            }
            finally
            {
                AuthInfo.ErrorCert = false;
            }

            // A list of exactly one text fails the test if the warning is shown twice.
            Assert.Equal(new[] { "Сертификат пользователя, указанный у оператора, не найден на компьютере. Подпись документов отключена" }, told);
        }

        [Fact]
        public void ProxyPasswordTypedAtSignIn_StaysWithTheMainWindow()
        {
            var profile = StandIn.SignIn("a.admin", "alpha-admin");
            var signIn = new Set { UseProxy = true, ProxyUrl = "http://proxy.example", ProxyPort = 3128, UseProxyLogin = true, ProxyLogin = "user", ProxyPassword = "proxy-secret" };
            var typed = new List<string>();

            // The password reaches the window only through the sign-in Set; the proxy dialog's
            // masked boxes must show it.
            using (var window = StandIn.OpenMainWindow(profile, "a.admin", true, signIn, form => { }))
                StandIn.Answer(StandIn.Command(window, "Прокси-сервер...").PerformClick,
                    form => typed.AddRange(form.Controls.OfType<TextBox>().Where(t => t.UseSystemPasswordChar).Select(t => t.Text)));

            Assert.Equal(new[] { "proxy-secret" }, typed);
        }
    }
}
