/*
 * Drives the client's sign-in from start to end. Each sign-in test builds a fresh profile and
 * entrance, calls Login with its own temporary mailbox folder, and then checks the result through
 * the profile's data layer or straight through SQLite. The static constructor runs StandIn.Use
 * before the class is first used, so its effect is shared by all three tests. The signing test
 * does not sign in and uses CryptoAction alone.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Client;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Sign-in against the operator stand-in (stubs/OperatorServer, started by the CI script on
    /// OPERATOR_URL, default http://127.0.0.1:8091) and the local mailbox; signing with the test
    /// certificates that stubs/make-certs.sh puts into Mono's CurrentUser/My store.
    /// </summary>
    public class ClientStartTests
    {
        /// <summary>
        /// Runs before the first test of the class touches it, so StandIn.Use happens once rather
        /// than per test.
        /// </summary>
        static ClientStartTests()
        {
            StandIn.Use();
        }

        static string NewDbFolder()
        {
            // A new GUID on each call keeps every test's mailbox folder apart, so a file left by
            // another test can never make Login reuse a mailbox instead of creating one.
            var dir = Path.Combine(Path.GetTempPath(), "client-start-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        static EnterRegistrSign Entrance(out IClientProfile profile)
        {
            // The profile goes back through the out parameter so the test can read the data layer
            // that Login fills in after a sign-in.
            profile = new ClientProfile(new SoapInfo(), new SqliteReadWrite());
            return new EnterRegistrSign(profile);
        }

        static void Sql(string dbFile, string sql)
        {
            // Each call opens and closes its own connection on the mailbox file, so the statement
            // is committed before the next Login opens the file.
            using (var conn = new SQLiteConnection("Data Source=" + dbFile))
            {
                conn.Open();
                using (var cmd = new SQLiteCommand(sql, conn))
                    cmd.ExecuteNonQuery();
            }
        }

        [Fact]
        public void SignIn_CreatesMailboxFromTemplate_ThenReusesAndRenewsIt()
        {
            var dbPath = NewDbFolder();
            // The mailbox file name is expected to be built from the login, inside the given
            // folder.
            var dbFile = Path.Combine(dbPath, "invoice2-a.clerk.sqlite");
            IClientProfile profile;
            var entrance = Entrance(out profile);

            entrance.Login("a.clerk", "alpha-clerk", AppDomain.CurrentDomain.BaseDirectory, dbPath);

            Assert.True(entrance.IsLoginSuccessfull);
            Assert.True(File.Exists(dbFile));
            // A mailbox just made from the template has no such rows.
            Assert.Empty(profile.IData.GetAllPD_OTPRWithTypeZero());

            // An older mailbox: a table is missing and the user's data is there.
            Sql(dbFile, "drop table DocErrors; insert into ContractingParty (id, OrgName) values ('2ZZ2222222222', 'ООО \"Бета\"')");

            // A second entrance over the same folder must reuse the existing file, which the
            // surviving ContractingParty row proves, and must bring back the dropped DocErrors
            // table, which the insert and read-back prove.
            var again = Entrance(out profile);
            again.Login("a.clerk", "alpha-clerk", AppDomain.CurrentDomain.BaseDirectory, dbPath);

            Assert.True(again.IsLoginSuccessfull);
            profile.IData.InsertErrorData("doc-1", Client.Enums.ErrorType.TicketCorrupt, "renewed");
            Assert.Equal("renewed", profile.IData.GetErrorData("doc-1").Single().Comment);
            Assert.Equal("ООО \"Бета\"", profile.IData.GetOrgsInfo().Single().CompanyName);
        }

        [Fact]
        public void SignIn_WrongPassword_OperatorRefusesAndNoMailboxIsMade()
        {
            var dbPath = NewDbFolder();
            IClientProfile profile;
            var entrance = Entrance(out profile);

            var ex = Assert.Throws<OperatorException>(() =>
                entrance.Login("a.clerk", "wrong-password", AppDomain.CurrentDomain.BaseDirectory, dbPath));

            // The refusal surfaces with return code 1, and the folder stays empty, so no mailbox
            // file is created before the password is accepted.
            Assert.Equal(1, ex.ReturnCode);
            Assert.False(entrance.IsLoginSuccessfull);
            Assert.Empty(Directory.GetFiles(dbPath));
        }

        [Fact]
        public void CryptoAction_SignsDetached_VerifiesAndRefusesTamperedData()
        {
            var cert = StandIn.Certificate("Петрова");
            var data = System.Text.Encoding.UTF8.GetBytes("<Файл ИдФайл=\"ON_NSCHFDOPPR_1\"/>");
            var crypto = new CryptoAction();

            // CheckSignature later gets the data and the signature as separate arguments, so the
            // signature does not carry the data.
            var signature = crypto.Sign(data, cert.Thumbprint, true);

            // Passing means no exception; flipping the low bit of byte 3 changes the content, so
            // the same signature must then fail with CryptographicException or a subclass.
            crypto.CheckSignature(data, signature);
            var tampered = (byte[])data.Clone();
            tampered[3] ^= 1;
            Assert.ThrowsAny<CryptographicException>(() => crypto.CheckSignature(tampered, signature));
        }
    }
}
