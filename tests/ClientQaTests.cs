using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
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
        static ClientQaTests()
        {
            var url = (Environment.GetEnvironmentVariable("OPERATOR_URL") ?? "http://127.0.0.1:8091").TrimEnd('/');
            var settings = (SettingsBase)typeof(SoapInfo).Assembly.GetType("Client.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["Client_UserService_UserService"] = url + "/userservice.asmx";
            settings["Client_AdditionalInfo_AdditionalInfo"] = url + "/AdditionalInfo.asmx";
        }

        [Fact]
        public void SendAct_TakesTheActsNumber_NotTheBankAccountBeforeIt()
        {
            var profile = new ClientProfile(new SoapInfo(), new SqliteReadWrite());
            var dbPath = Path.Combine(Path.GetTempPath(), "client-qa-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dbPath);
            new EnterRegistrSign(profile).Login("a.admin", "alpha-admin", AppDomain.CurrentDomain.BaseDirectory, dbPath);
            AuthInfo.Login = "a.admin";
            var hashes = profile.Operator.GetCertHashes();
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            var hash = store.Certificates.Cast<X509Certificate2>().Where(c => c.HasPrivateKey)
                .Select(c => c.Thumbprint).First(t => hashes.Contains(t, StringComparer.OrdinalIgnoreCase));
            store.Close();
            var set = new Set { ClientCertificates = new List<ClientCertificate> { new ClientCertificate { Login = "a.admin", CertificateHash = hash } } };

            // DP_IAKTPRM: НомАкт="17" of СвАктИ, then НомерСчета of the seller's bank
            var cp1251 = Encoding.GetEncoding("windows-1251");
            string name = "DP_IAKTPRM_2ZZ2222222222_2ZZ1111111111_20240301_" + Guid.NewGuid();
            string xml = cp1251.GetString(File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "005act", "DP_IAKTPRM.xml")));
            xml = new Regex("ИдФайл=\"[^\"]*\"").Replace(xml, "ИдФайл=\"" + name + "\"", 1);
            var path = Path.Combine(dbPath, name + ".xml");
            File.WriteAllBytes(path, cp1251.GetBytes(xml));

            Assert.Equal("17", MainForm.SendFile(profile, set, path).Number);
        }
    }
}
