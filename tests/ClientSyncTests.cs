/*
 * Exercises DataRenewer's refresh against the operator. SendFromB creates and sends a signed
 * invoice as the second organisation, StandIn.SignIn opens a fresh mailbox for the receiver, and
 * Renew replays the refresh steps on it. The sync marker kept in the mailbox links one run to the
 * next: NewIds asks the operator for ids changed after it, so an empty answer means everything
 * sent so far has been stored and acknowledged. The last test splits the steps at the ticket stage
 * to show where that marker moves.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Client;
using Client.Models;
using Xunit;

namespace Tests
{
    /// <summary>
    /// DataRenewer against the operator stand-in (OPERATOR_URL, default http://127.0.0.1:8091): documents sent
    /// by b.admin (organisation B) are loaded into a fresh mailbox of a.clerk (organisation A).
    /// </summary>
    public class ClientSyncTests
    {
        /// <summary>An invoice from organisation B to A, signed by b.admin and sent; returns its id.</summary>
        static string SendFromB(string number)
        {
            // The GUID suffix makes every file name unique across runs; the number argument is the
            // value the tests later read back as Number.
            var name = "ON_NSCHFDOPPR_2ZZ1111111111_2ZZ2222222222_20240301_" + Guid.NewGuid();
            var data = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><Файл ИдФайл=\"" + name + "\" ВерсФорм=\"5.01\" ВерсПрог=\"test\">"
                + "<Документ КНД=\"1115131\"><СвСчФакт НомерСчФ=\"" + number + "\" ДатаСчФ=\"01.03.2024\"/></Документ></Файл>");
            // Signed with the sender's certificate before upload; on the receiving side the
            // signature check compares this against the stored content.
            var signature = new CryptoAction().Sign(data, StandIn.Certificate("b.admin@beta.example").Thumbprint, true);

            var operatorB = new SoapInfo();
            operatorB._Authorization("b.admin", "beta-admin");
            // Authorization is called first on the same SoapInfo; _CreateDoc returns the
            // operator's id, which the tests match against FileId.
            var docId = operatorB._CreateDoc(name + ".xml", data, signature, "ON_SFAKT");
            operatorB._SendDoc(docId, null);
            return docId;
        }

        static long Marker(byte[] timeStamp)
        {
            // Reads the bytes as one big-endian number so markers can be compared; for example
            // {0x01, 0x02} gives (1 << 8) | 2 = 258, and null gives 0. Past eight bytes the
            // earliest bytes are shifted out of the long.
            return timeStamp == null ? 0 : timeStamp.Aggregate(0L, (v, b) => (v << 8) | b);
        }

        static string[] NewIds(IClientProfile profile)
        {
            // Asks the operator for ids changed after the mailbox's last stored marker, passing
            // yesterday's date as the second argument.
            return profile.Operator._GetDocListRowVersionFromDate(profile.IData.ReturnLastTimeStamp(), DateTime.Today.AddDays(-1));
        }

        /// <summary>The steps of UpdateWorker's refresh, in its order; tamper runs on the loaded documents before they are stored.</summary>
        static void Renew(IClientProfile profile, string[] ids, Action<List<DocumentModel>> tamper = null)
        {
            // The cancellation source is never cancelled; it only fills the steps' parameters.
            var renewer = new DataRenewer(profile, new StandIn.Quiet(), new Set());
            var cts = new CancellationTokenSource();
            // GetBaseInfo fetches the documents for the ids and LoadDocSignature adds content and
            // signatures; tamper runs before SetDocsInLDB, so any change reaches both the stored
            // copy and the signature check.
            var docs = renewer.LoadDocSignature(renewer.GetBaseInfo(ids, true, cts), true, cts);
            if (tamper != null)
                tamper(docs);
            renewer.SetDocsInLDB(docs, cts.Token);
            renewer.CheckSignOnly(docs, true, cts.Token);
            var withTickets = renewer.GetAndSendTickets(docs, true, cts);
            // Only documents returned by the ticket step go on, in ascending Marker order of their
            // own time stamps.
            renewer.UpdateDocTimestamp(true, withTickets.OrderBy(d => Marker(d.TimeStamp)));
            renewer.CleanQueue();
        }

        [Fact]
        public void Renew_LoadsNewDocumentsWithContentAndCorrectSignature_ThenNothingNew()
        {
            var first = SendFromB("S-1");
            var second = SendFromB("S-2");
            string dbPath;
            var profile = StandIn.SignIn("a.clerk", "alpha-clerk", out dbPath);

            Renew(profile, NewIds(profile));

            // Filtered to this test's two ids, since other tests send to the same receiver and
            // their documents can load in the same refresh.
            var docs = profile.IData.GetDocumentList().Where(d => d.FileId == first || d.FileId == second).ToList();
            Assert.Equal(new[] { "S-1", "S-2" }, docs.Select(d => d.Number).OrderBy(n => n));
            Assert.All(docs, d =>
            {
                Assert.True(d.IsSignCorrect);
                Assert.False(d.IsSender);
                Assert.Equal("ООО \"Бета\"", d.CompanySenderName);
                Assert.Equal("Получен", d.StatusDescription);
            });
            using (var conn = new SQLiteConnection("Data Source=" + Path.Combine(dbPath, "invoice2-a.clerk.sqlite")))
            {
                conn.Open();
                // A content length over 100 bytes shows the file body was stored, not only its
                // header; SQLite's count(*) comes back as a long, hence 2L.
                var cmd = new SQLiteCommand("select count(*) from Files where length(FileContent) > 100 and DocId in (@first, @second)", conn);
                cmd.Parameters.AddWithValue("@first", first);
                cmd.Parameters.AddWithValue("@second", second);
                Assert.Equal(2L, cmd.ExecuteScalar());
            }
            // After the ticket step the marker has passed both documents, so the operator reports
            // nothing newer.
            Assert.Empty(NewIds(profile));
        }

        [Fact]
        public void Renew_SignatureNotOfTheContent_IsStoredAsNotCorrect()
        {
            var docId = SendFromB("S-3");
            var profile = StandIn.SignIn("a.clerk", "alpha-clerk");

            // Flipping the low bit of the second-to-last content byte leaves the signature as it
            // was, so the document must still be stored with its number but marked as not correct.
            Renew(profile, new[] { docId }, docs => docs[0].FileContent[docs[0].FileContent.Length - 2] ^= 1);

            var doc = profile.IData.GetDocumentList().Single(d => d.FileId == docId);
            Assert.False(doc.IsSignCorrect);
            Assert.Equal("S-3", doc.Number);
        }

        [Fact]
        public void Renew_TheFirstLoadStoresTheReceiveDate()
        {
            var docId = SendFromB("S-5");
            var profile = StandIn.SignIn("a.clerk", "alpha-clerk");

            Renew(profile, new[] { docId });

            // A receive date that was never set would read back as DateTime.MinValue.
            Assert.NotEqual(DateTime.MinValue, profile.IData.GetDocumentList().Single(d => d.FileId == docId).ReceiveDate);
        }

        [Fact]
        public void SyncMarker_AdvancesOnlyAfterTheTicketStep()
        {
            var profile = StandIn.SignIn("a.clerk", "alpha-clerk");
            // A first refresh takes in whatever earlier tests sent, so afterwards the only new id
            // is the one sent next.
            Renew(profile, NewIds(profile));
            var before = profile.IData.ReturnLastTimeStamp();
            var docId = SendFromB("S-4");

            var renewer = new DataRenewer(profile, new StandIn.Quiet(), new Set());
            var cts = new CancellationTokenSource();
            var docs = renewer.LoadDocSignature(renewer.GetBaseInfo(new[] { docId }, true, cts), true, cts);
            renewer.SetDocsInLDB(docs, cts.Token);
            // After storing but before the ticket step the marker has not moved and the operator
            // still reports the document as new, so a refresh stopped here would load it again.
            Assert.Equal(before, profile.IData.ReturnLastTimeStamp());
            Assert.Equal(new[] { docId }, NewIds(profile));

            // UpdateDocTimestamp, fed with the ticket step's result, is the call that moves the
            // marker; Marker compares the old and new bytes as numbers.
            renewer.UpdateDocTimestamp(true, renewer.GetAndSendTickets(docs, true, cts));

            Assert.True(Marker(profile.IData.ReturnLastTimeStamp()) > Marker(before));
            Assert.Empty(NewIds(profile));
        }
    }
}
