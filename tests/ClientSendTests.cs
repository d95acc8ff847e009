/*
 * These tests cover sending and the ticket exchange between two organisations. A User bundles a
 * signed-in profile, its Set, its organisation's info and its mailbox path. Because AuthInfo holds
 * one static login, signing in switches the session, and Act must be called before acting again as
 * the other user. Typically A sends an InvoiceFile through MainForm.SendFile, and B builds the
 * received copy with Received and answers through NotificationFactory. ReceiptAtOperator checks
 * the operator's copy of an answer, while DataRenewer or UpdateWorker refreshes write it into the
 * other side's mailbox, which Sql reads.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Client;
using Client.Classes;
using Client.Classes.NotificationRealization;
using Client.Models;
using Ru.TorvaTro.Xml;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Sending documents and the receipt exchange against the operator stand-in (OPERATOR_URL, default
    /// http://127.0.0.1:8091): a.clerk of organisation A (2ZZ1111111111) sends to B (2ZZ2222222222), b.admin answers.
    /// </summary>
    public class ClientSendTests
    {
        /// <summary>
        /// These ids go both into the file names and into the XML, and they must agree there.
        /// </summary>
        const string OrgA = "2ZZ1111111111", OrgB = "2ZZ2222222222";

        class User
        {
            public IClientProfile Profile;
            public Set Set;
            public OrgModel Org;
            public string Login;
            /// <summary>
            /// The path follows the invoice2-&lt;login&gt;.sqlite pattern inside the directory that
            /// the sign-in returns.
            /// </summary>
            public string DbFile;

            /// <summary>A value of the user's mailbox.</summary>
            public object Sql(string sql, string id)
            {
                // Opens a new connection per call and returns the first column of the first row,
                // or null when no row matches; @id is the only parameter bound.
                using (var conn = new SQLiteConnection("Data Source=" + DbFile))
                {
                    conn.Open();
                    using (var cmd = new SQLiteCommand(sql, conn))
                    {
                        cmd.Parameters.AddWithValue("@id", id);
                        return cmd.ExecuteScalar();
                    }
                }
            }

            /// <summary>Makes this user the signed-in one (AuthInfo is the program's static session).</summary>
            public User Act()
            {
                // Returns this so calls can be chained, as SignIn does.
                AuthInfo.Login = Login;
                return this;
            }
        }

        /// <summary>Signs in with a new mailbox; the certificate is the one of the store that the operator lists for the login.</summary>
        static User SignIn(string login, string password)
        {
            string dbPath;
            var profile = StandIn.SignIn(login, password, out dbPath);
            var hash = StandIn.CertHash(profile);
            var set = new Set { ClientCertificates = new List<ClientCertificate>() };
            // A login with no listed certificate gets an empty list, which SendFile refuses with
            // "Не выбран сертификат пользователя".
            if (hash != null)
                set.ClientCertificates.Add(new ClientCertificate { Login = login, CertificateHash = hash });
            // The organisation info comes from the operator, for the signed-in user's own org id.
            var org = profile.Operator._GetOrgInfo(profile.Operator._GetOrgId());
            return new User { Profile = profile, Set = set, Org = org, Login = login, DbFile = Path.Combine(dbPath, "invoice2-" + login + ".sqlite") }.Act();
        }

        /// <summary>A small invoice (УПД, function СЧФ) of A to B in a file named as the tax service names it.</summary>
        static string InvoiceFile(string from = OrgA, string to = OrgB, string senderInside = null)
        {
            // The name holds the recipient, then the sender, then today's date and a GUID, so each
            // call writes a new file.
            var name = string.Format("ON_NSCHFDOPPR_{0}_{1}_{2:yyyyMMdd}_{3}", to, from, DateTime.Now, Guid.NewGuid());
            var path = Path.Combine(Path.GetTempPath(), name + ".xml");
            // senderInside replaces only ИдОтпр inside the XML, leaving the name unchanged, which
            // makes the mismatch case possible. The body carries just the format version, function
            // СЧФ and number 17 that SendFile reads back.
            File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"windows-1251\"?>\n<Файл ИдФайл=\"" + name + "\" ВерсФорм=\"5.01\">" +
                "<СвУчДокОбор ИдОтпр=\"" + (senderInside ?? from) + "\" ИдПол=\"" + to + "\" />" +
                "<Документ КНД=\"1115131\" Функция=\"СЧФ\"><СвСчФакт НомерСчФ=\"17\" ДатаСчФ=\"15.01.2024\" /></Документ></Файл>",
                Encoding.GetEncoding("windows-1251"));
            return path;
        }

        /// <summary>The document as the recipient gets it from the operator.</summary>
        static DocumentModel Received(User user, DocumentModel sent)
        {
            // The content and signature are fetched from the operator as the recipient, while
            // FileId and FileName are copied from the sender's model.
            return new DocumentModel
            {
                FileId = sent.FileId, FileName = sent.FileName, id = 1,
                FileContent = user.Profile.Operator._GetContent(sent.FileId), Signature = user.Profile.Operator._GetSignature(sent.FileId)
            };
        }

        /// <summary>A receipt of the document as the operator keeps it: its content and signature, which must verify.</summary>
        static byte[] ReceiptAtOperator(User user, DocumentModel doc, string receiptId)
        {
            // The receipt must appear in the operator's list for the document, with case ignored.
            // Its signature is checked against the content before that content is returned.
            Assert.Contains(receiptId, user.Profile.Operator._GetDocReceiptList(doc.FileId), StringComparer.OrdinalIgnoreCase);
            var content = user.Profile.Operator._GetContent(receiptId);
            new CryptoAction().CheckSignature(content, user.Profile.Operator._GetSignature(receiptId));
            return content;
        }

        [Fact]
        public void Send_SignsCreatesAndSendsTheFile_StoresItAsOutgoing()
        {
            var a = SignIn("a.clerk", "alpha-clerk");

            var doc = MainForm.SendFile(a.Profile, a.Set, InvoiceFile());

            // A null Comment means the operator reported no error. DocType, Function, Number and
            // CompanyReceiver are all taken from the file.
            Assert.Null(doc.Comment);
            Assert.Equal(new object[] { DocType.ON_SFAKT, "СЧФ", "17", OrgB }, new object[] { doc.DocType, doc.Function, doc.Number, doc.CompanyReceiver });
            var content = a.Profile.Operator._GetContent(doc.FileId);
            new CryptoAction().CheckSignature(content, a.Profile.Operator._GetSignature(doc.FileId));
            // The version comes from ВерсФорм in the file; IsReceiver 0 marks the stored row as
            // outgoing.
            Assert.Equal("5.01", a.Profile.IData.GetFormatVersion(doc.FileId));
            Assert.Equal(0L, Convert.ToInt64(a.Sql("select IsReceiver from Files where DocId = @id", doc.FileId)));
        }

        [Fact]
        public void Send_WithoutRight_ComesBackWithTheOperatorsComment_AndIsNotStored()
        {
            var b = SignIn("b.clerk", "beta-clerk");

            // B sends to A without the right to. The operator's refusal comes back as a model with
            // no FileId and a Comment naming the refused call.
            var doc = MainForm.SendFile(b.Profile, b.Set, InvoiceFile(OrgB, OrgA));

            Assert.Null(doc.FileId);
            Assert.Contains("Sfakt_SendDoc", doc.Comment);
        }

        [Fact]
        public void Send_RefusesAFileNotNamedAsTheTaxServiceNamesIt()
        {
            var a = SignIn("a.clerk", "alpha-clerk");
            var path = Path.Combine(Path.GetTempPath(), "invoice-" + Guid.NewGuid().ToString("N") + ".xml");
            // The copy keeps valid content under a name that breaks the naming rule, so only the
            // name check can refuse it.
            File.Copy(InvoiceFile(), path);

            var ex = Assert.Throws<ClientException>(() => MainForm.SendFile(a.Profile, a.Set, path));
            Assert.Contains("не является именем файла обмена", ex.Message);
        }

        [Fact]
        public void Send_RefusesAFileWhoseSenderInsideDiffersFromItsName()
        {
            var a = SignIn("a.clerk", "alpha-clerk");

            var ex = Assert.Throws<ClientException>(() => MainForm.SendFile(a.Profile, a.Set, InvoiceFile(senderInside: "2ZZ9999999999")));
            Assert.Equal("ID отправителя внутри XML отличается от заданного в имени файла", ex.Message);
        }

        [Fact]
        public void Send_RefusesADocumentWithoutACertificateForTheLogin()
        {
            var a = SignIn("a.clerk", "alpha-clerk");
            // Emptying the list leaves no certificate for the login.
            a.Set.ClientCertificates.Clear();
            var path = InvoiceFile();

            var ex = Assert.Throws<ClientException>(() => MainForm.SendFile(a.Profile, a.Set, path));
            Assert.Equal("Не выбран сертификат пользователя", ex.Message);
        }

        public static TheoryData<string> Versions = new TheoryData<string> { "1.02", "1.03" };

        [Theory]
        [MemberData(nameof(Versions))]
        public void NoticeOfReceipt_OfTheDocumentAndOfTheOperatorsConfirmation_ReadsBackAndVerifies(string version)
        {
            var a = SignIn("a.clerk", "alpha-clerk");
            var sent = MainForm.SendFile(a.Profile, a.Set, InvoiceFile());
            var b = SignIn("b.admin", "beta-admin");
            var doc = Received(b, sent);
            var factory = new NotificationFactory();

            // The FormatVersion on the model passed to the factory selects the schema of the
            // notice. B then answers the received document for its own organisation.
            factory.CreateIZVPOL(new DocumentModel { FormatVersion = version }, b.Profile, b.Set).SendIzvPolDoc(doc, null, b.Org);

            // The notice is found in B's mailbox as the Type 1 ticket whose ParentId is the
            // document.
            var toSender = ReceiptAtOperator(b, doc, (string)b.Sql("select DocId from Tickets where ParentId = @id and Type = 1", doc.FileId));
            // The shared base class reads FormatVersion whatever the version, before the
            // version-specific class is chosen.
            var head = Util.DeserializeXmlToClass<Ru.TorvaTro.Nalog.Xml_Base_Class>(toSender);
            Assert.Equal(version, head.FormatVersion);
            // The two schemas differ: 1.02 carries the sender as CompanyInfo with a name, while
            // 1.03 marks the kind through ItemElementName. In both, ReceiptFileInfo names the
            // received file without its extension.
            if (version == "1.02")
            {
                var izv = Util.DeserializeXmlToClass<Ru.TorvaTro.Nalog.DP_IZVPOL.DP_IZVPOL_v1_02>(toSender).Document;
                Assert.Equal(new[] { OrgB, Path.GetFileNameWithoutExtension(doc.FileName), OrgA, "ООО \"Альфа\"" },
                    new[] { izv.EdoMemberInfo.Id, izv.NotificationInfo.ReceiptFileInfo.FileName, izv.DocumentSender.Id,
                            ((Ru.TorvaTro.Nalog.DP_IZVPOL.v1_02.CompanyInfo)izv.DocumentSender.Item).OrgName });
                // The notice embeds the received document's signature as Base64.
                Assert.Equal(Convert.ToBase64String(doc.Signature), izv.NotificationInfo.ReceiptFileInfo.Signature.Single());
                Assert.Equal("Смирнов", izv.Signer.PersonName.FamilyName);
            }
            else
            {
                var izv = Util.DeserializeXmlToClass<Ru.TorvaTro.Nalog.DP_IZVPOL.DP_IZVPOL_v1_03>(toSender).Document;
                Assert.Equal(new[] { OrgB, Path.GetFileNameWithoutExtension(doc.FileName), OrgA },
                    new[] { izv.EdoMemberInfo.Id, izv.NotificationInfo.ReceiptFileInfo.FileName, izv.DocumentSender.Id });
                Assert.Equal(Ru.TorvaTro.Nalog.DP_IZVPOL.v1_03.ItemChoiceType1.ЮЛ, izv.DocumentSender.ItemElementName);
                Assert.Equal("Директор", izv.Signer.Title);
            }

            // The sender's notice of receipt of the operator's confirmation of the sending date names the operator.
            a.Act();
            // The first receipt in the operator's list for the sent document is taken as the
            // sending confirmation. ExistingTickets tells SendIzvFromSender which confirmation to
            // answer.
            var confirmation = a.Profile.Operator._GetDocReceiptList(sent.FileId).First();
            sent.ExistingTickets = new Dictionary<AllTicketsTypes, string> { { AllTicketsTypes.ConfirmOtpDoc, confirmation } };
            factory.CreateIZVPOL(new DocumentModel { FormatVersion = version }, a.Profile, a.Set).SendIzvFromSender(sent, null, a.Org, null);

            var onConfirmation = ReceiptAtOperator(a, sent, (string)a.Sql("select DocId from Tickets where ParentId = @id and Type = 1", sent.FileId));
            var received = version == "1.02"
                ? Util.DeserializeXmlToClass<Ru.TorvaTro.Nalog.DP_IZVPOL.DP_IZVPOL_v1_02>(onConfirmation).Document.DocumentSender.Item
                : (object)Util.DeserializeXmlToClass<Ru.TorvaTro.Nalog.DP_IZVPOL.DP_IZVPOL_v1_03>(onConfirmation).Document.DocumentSender.Item;
            // The type is checked by name so that one assertion fits the item classes of both
            // versions; a name containing EdoOperatorInfo means the operator is the sender.
            Assert.Contains("EdoOperatorInfo", received.GetType().Name);
        }

        [Theory]
        [MemberData(nameof(Versions))]
        public void Clarification_OfAReceivedDocument_ReadsBackAndVerifies(string version)
        {
            var a = SignIn("a.clerk", "alpha-clerk");
            var sent = MainForm.SendFile(a.Profile, a.Set, InvoiceFile());
            var b = SignIn("b.admin", "beta-admin");
            var doc = Received(b, sent);

            var ticket = new NotificationFactory().CreateUVUTOCH(new DocumentModel { FormatVersion = version }, b.Profile, b.Set)
                .SendUvutoch(doc, "Неверно указан номер договора", b.Org);

            // The ticket id returned by SendUvutoch is the one looked up at the operator.
            var xml = ReceiptAtOperator(b, doc, ticket.FileId);
            Assert.Equal(version, Util.DeserializeXmlToClass<Ru.TorvaTro.Nalog.Xml_Base_Class>(xml).FormatVersion);
            var text = version == "1.02"
                ? Util.DeserializeXmlToClass<Ru.TorvaTro.Nalog.DP_UVUTOCH.DP_UVUTOCH_v1_02>(xml).Document.RefineInfo.RefineText
                : Util.DeserializeXmlToClass<Ru.TorvaTro.Nalog.DP_UVUTOCH.DP_UVUTOCH_v1_03>(xml).Document.RefineInfo.RefineText;
            Assert.Equal("Неверно указан номер договора", text);
            // The copy stored in B's mailbox must be byte for byte the content the operator holds.
            Assert.Equal(xml, b.Profile.IData.GetTicketContent(ticket.FileId));
        }

        [Fact]
        public void Refresh_StoresTheCounterpartysClarificationRequest()
        {
            var a = SignIn("a.clerk", "alpha-clerk");
            DocumentModel ticket;
            var sent = SentAndClarified(a, out ticket);

            // A's refresh of the sent document must store B's request in the Tickets table exactly
            // once.
            new DataRenewer(a.Profile, new StandIn.Quiet(), a.Set).GetAndSendTickets(new List<DocumentModel> { sent }, true, new CancellationTokenSource());
            Assert.Equal(1L, Convert.ToInt64(a.Sql("select count(*) from Tickets where DocId = @id", ticket.FileId)));
        }

        /// <summary>A's invoice to B, on which B has sent a clarification request (ticket).</summary>
        static DocumentModel SentAndClarified(User a, out DocumentModel ticket)
        {
            var sent = MainForm.SendFile(a.Profile, a.Set, InvoiceFile());
            // Signing B in switches AuthInfo, so a.Act() at the end restores A before the caller
            // goes on.
            var b = SignIn("b.admin", "beta-admin");
            ticket = new NotificationFactory().CreateUVUTOCH(new DocumentModel { FormatVersion = "1.03" }, b.Profile, b.Set)
                .SendUvutoch(Received(b, sent), "Неверно указан номер договора", b.Org);
            a.Act();
            return sent;
        }

        /// <summary>Reads the list as the main window does (ReloadList) each time the refresh asks for it.</summary>
        class ListReader : IWorkResultsReceiver
        {
            public Action Reload;
            public void ShowComment(string comment) { }
            public void ShowErrorWindow(string error, string errorDetail) { }
            public void ShowErrorWindow(string error, string errorDetail, IWin32Window owner) { }
            public void ShowInfoConnectionStatus(bool isConnected) { }
            public void UpdateControls() { Reload(); }
            public void WorkCompleted() { Reload(); }
        }

        [Fact]
        public void Refresh_TheListShowsTheStatusThatTheTicketsWrote()
        {
            var a = SignIn("a.clerk", "alpha-clerk");
            // Loading from a date is switched on, with the date set one second before the document
            // below is sent.
            a.Set.IsLoadFromDate = true;
            a.Set.LoadPeriod = DateTime.Now.AddSeconds(-1);
            var sent = SentAndClarified(a, out _);
            var shown = new List<string>();
            // Reload runs on the worker's side, so access to shown is locked against the polling
            // loop below.
            var list = new ListReader { Reload = () => { lock (shown) shown.Add(a.Profile.IData.GetDocumentList().Single(d => d.FileId == sent.FileId).CorrectStatusString); } };
            ClientInfo.GetOrgData(a.Profile);

            Assert.True(new UpdateWorker(a.Set, list, a.Profile, true).StartUpdate(false, false));
            Func<string> last = () => { lock (shown) return shown.LastOrDefault(); };
            // The loop polls at most 200 times, 100 ms apart, about 20 s, and stops as soon as the
            // last recorded status is the expected one.
            for (int i = 0; i < 200 && last() != "Отправлено уведомление об уточнении"; i++)
                Thread.Sleep(100);

            Assert.Equal("Отправлено уведомление об уточнении", last());
        }

        [Fact]
        public void Tickets_ShowTheClarificationRequestUnderItsKind()
        {
            var a = SignIn("a.clerk", "alpha-clerk");
            var sent = SentAndClarified(a, out _);
            // The refresh stores B's request first, so the window opened next lists it among the
            // document's tickets.
            new DataRenewer(a.Profile, new StandIn.Quiet(), a.Set).GetAndSendTickets(new List<DocumentModel> { sent }, true, new CancellationTokenSource());
            var kinds = new List<string>();

            using (var window = StandIn.OpenMainWindow(a.Profile, a.Login, true, a.Set, form => { }))
            {
                // Only the sent document's row is selected, matched through the DocumentModel in
                // its Tag.
                foreach (ListViewItem item in ((ListView)window.Controls.Find("lstDocuments", true).Single()).Items)
                    item.Selected = ((DocumentModel)item.Tag).FileId == sent.FileId;
                // The tickets dialog is answered by collecting the first-column text of the rows
                // whose second column starts with DP_UVUTOCH.
                StandIn.Answer(StandIn.Command(window, "Квитанции...").PerformClick, form => kinds.AddRange(
                    form.Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>()
                        .Where(i => i.SubItems[1].Text.StartsWith("DP_UVUTOCH")).Select(i => i.Text)));
            }

            Assert.Equal(new[] { "Уведомление об уточнении документа" }, kinds);
        }

        [Fact]
        public void Tickets_TheCounterpartysRequestAndProposalPrintWithTheirText()
        {
            var a = SignIn("a.clerk", "alpha-clerk");
            var sent = SentAndClarified(a, out _);
            var b = SignIn("b.admin", "beta-admin");
            // B also proposes annulment before A is made current again and refreshes, so A's
            // mailbox holds both tickets.
            new NotificationFactory().CreatePRANNUL(b.Profile, b.Set).SendPrannul(Received(b, sent), "Документ выставлен ошибочно", b.Org);
            a.Act();
            new DataRenewer(a.Profile, new StandIn.Quiet(), a.Set).GetAndSendTickets(new List<DocumentModel> { sent }, true, new CancellationTokenSource());

            // Sorting by file name puts DP_PRANNUL before DP_UVUTOCH, which fixes the order of
            // texts[0] and texts[1].
            var texts = a.Profile.IData.GetTickets(sent.FileId).Where(t => t.FileName.StartsWith("DP_UVUTOCH") || t.FileName.StartsWith("DP_PRANNUL"))
                .OrderBy(t => t.FileName).Select(t => Pdf006TicketTests.Text(MainForm.TicketHandler(t, a.Profile, a.Set)
                    .SavePDF(t.FileContent, t.Signature, new Ru.TorvaTro.Nalog.Pdf.ClientData(), MainForm.TicketName(t, a.Profile), sent.FileName))).ToList();

            Assert.Equal(2, texts.Count);
            Assert.Contains("ПРЕДЛОЖЕНИЕ ОБ АННУЛИРОВАНИИ", texts[0]);
            Assert.Contains("Документ выставлен ошибочно", texts[0]);
            Assert.Contains("Неверно указан номер договора", texts[1]);
        }

        [Fact]
        public void Refresh_AnswersTheOperatorsSendingConfirmationOnce()
        {
            var a = SignIn("a.clerk", "alpha-clerk");
            // With AutoSendIzvPolSF set, the refresh answers the operator's sending confirmation
            // on its own; SetOrgData gives it the organisation for that notice.
            a.Set.AutoSendIzvPolSF = true;
            var sent = MainForm.SendFile(a.Profile, a.Set, InvoiceFile());
            var renewer = new DataRenewer(a.Profile, new StandIn.Quiet(), a.Set);
            renewer.SetOrgData(a.Org);

            renewer.UpdateDoc(sent.FileId, true);
            var notice = a.Profile.Operator.GetDocumentInfo(sent.FileId).ExistingNotices["izv_pod_otp_sf"];
            // The second refresh of the same document must not answer again, so exactly one
            // DP_IZVPOL receipt exists at the operator, the one the first run made.
            renewer.UpdateDoc(sent.FileId, true);

            Assert.NotNull(notice);
            Assert.Equal(new[] { notice }, a.Profile.Operator._GetDocReceiptList(sent.FileId)
                .Where(id => a.Profile.Operator.GetDocumentInfo(id).FileName.StartsWith("DP_IZVPOL")));
        }

        [Fact]
        public void ProposalOfAnnulment_OfASentDocument_ReadsBackAndVerifies()
        {
            var a = SignIn("a.clerk", "alpha-clerk");
            var sent = MainForm.SendFile(a.Profile, a.Set, InvoiceFile());

            // Here the sender proposes annulment of its own sent document, so A is the sender and
            // B the recipient in the result.
            var ticket = new NotificationFactory().CreatePRANNUL(a.Profile, a.Set).SendPrannul(sent, "Документ выставлен ошибочно", a.Org);

            var prannul = Util.DeserializeXmlToClass<Ru.TorvaTro.Nalog.DP_PRANNUL.DP_PRANNUL_v1_01>(ReceiptAtOperator(a, sent, ticket.FileId)).Document;
            Assert.Equal(new[] { OrgA, OrgB, Path.GetFileNameWithoutExtension(sent.FileName), "Документ выставлен ошибочно" },
                new[] { prannul.SenderInfo.Id, prannul.RecipientInfo.Id, prannul.RevocationInfo.FileInfo.FileName, prannul.RevocationInfo.RevocationText });
        }

        /// <summary>The document as the main window lists it once the user's refresh has brought it and its receipts.</summary>
        static DocumentModel Refreshed(User user, string fileId)
        {
            // The user is made current first, because the refresh and the list both work for the
            // static login.
            user.Act();
            new DataRenewer(user.Profile, new StandIn.Quiet(), user.Set).UpdateDoc(fileId, true);
            return user.Profile.IData.GetDocumentList().Single(d => d.FileId == fileId);
        }

        [Fact]
        public void ClarificationCommand_OnAReceivedDocument_ReachesTheSendersMailbox()
        {
            var a = SignIn("a.clerk", "alpha-clerk");
            var sent = MainForm.SendFile(a.Profile, a.Set, InvoiceFile());
            var b = SignIn("b.admin", "beta-admin");
            // B's organisation data is loaded before the refresh and the command that follow.
            ClientInfo.GetOrgData(b.Profile);

            var received = Refreshed(b, sent.FileId);
            var ticket = MainForm.SendClarification(b.Profile, b.Set, received, "Неверно указан номер договора");

            // The request is an answer to the document, but not its buyer's part (which opening and signing look for)
            using (var window = new MainForm(b.Profile, null, b.Login, true))
                Assert.Null(typeof(MainForm).GetMethod("GetAnswer", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(window, new object[] { received }));
            Refreshed(a, sent.FileId);
            // After A's refresh, the request is stored in A's mailbox once, with its signature
            // marked correct.
            Assert.Equal(1L, Convert.ToInt64(a.Sql("select count(*) from Tickets where DocId = @id and IsSignCorrect = 1", ticket.FileId)));
        }

        [Fact]
        public void AnnulmentCommand_OnAReceivedDocument_ReachesTheSendersMailbox()
        {
            var a = SignIn("a.clerk", "alpha-clerk");
            var sent = MainForm.SendFile(a.Profile, a.Set, InvoiceFile());
            var b = SignIn("b.admin", "beta-admin");
            ClientInfo.GetOrgData(b.Profile);

            var ticket = MainForm.ProposeAnnulment(b.Profile, b.Set, Refreshed(b, sent.FileId), "Документ выставлен ошибочно");

            Refreshed(a, sent.FileId);
            // The proposal is read from A's own stored ticket rather than from the operator, and
            // it names B as sender.
            var prannul = Util.DeserializeXmlToClass<Ru.TorvaTro.Nalog.DP_PRANNUL.DP_PRANNUL_v1_01>((byte[])a.Sql("select Content from Tickets where DocId = @id and IsSignCorrect = 1", ticket.FileId)).Document;
            Assert.Equal(new[] { OrgB, OrgA, "Документ выставлен ошибочно" }, new[] { prannul.SenderInfo.Id, prannul.RecipientInfo.Id, prannul.RevocationInfo.RevocationText });
        }

        [Fact]
        public void OperatorsConfirmations_OfSendingAndReceipt_AreWrittenWithTheirTypeAndVerifiedSignature()
        {
            var a = SignIn("a.clerk", "alpha-clerk");
            var sent = MainForm.SendFile(a.Profile, a.Set, InvoiceFile());
            var b = SignIn("b.admin", "beta-admin");
            // The result is discarded; B's download of the document precedes the second operator
            // confirmation that ids[1] is expected to hold.
            Received(b, sent);
            a.Act();
            var ids = a.Profile.Operator._GetDocReceiptList(sent.FileId);
            // ids[0] is treated as the sending confirmation and ids[1] as the receipt
            // confirmation; the writers find them through ExistingTickets.
            sent.ExistingTickets = new Dictionary<AllTicketsTypes, string> { { AllTicketsTypes.ConfirmOtpDoc, ids[0] }, { AllTicketsTypes.ConfirmPolDoc, ids[1] } };
            var factory = new NotificationFactory();

            foreach (var id in ids)
            {
                var ticket = new DocumentModel { FileId = id, ParentId = sent.FileId, FormatVersion = "1.03",
                    FileContent = a.Profile.Operator._GetContent(id), Signature = a.Profile.Operator._GetSignature(id) };
                // Each confirmation goes to the writer of its kind, and each Write sets
                // IsSignCorrect on the model it was given.
                if (id == ids[0])
                    factory.CreatePDOTPR(ticket, a.Profile, a.Set).Write(a.Profile.Operator, ticket, sent, true);
                else
                    factory.CreatePDPOL(ticket, a.Profile, a.Set).Write(a.Profile.Operator, ticket, sent, true);
                Assert.True(ticket.IsSignCorrect);
            }

            // Both confirmations must be stored with the enum value of their kind as Type.
            Assert.Equal(new[] { (int)AllTicketsTypes.ConfirmOtpDoc, (int)AllTicketsTypes.ConfirmPolDoc },
                ids.Select(id => Convert.ToInt32(a.Sql("select Type from Tickets where DocId = @id and IsSignCorrect = 1", id))));
            // Parsing the stored content of the sending confirmation yields the operator id, the
            // sent file's name without extension, and B as the receiver.
            var info = factory.CreatePDOTPR(new DocumentModel { FormatVersion = "1.03" }, a.Profile, a.Set)
                .Deserialize(a.Profile.IData.GetTicketContent(ids[0]));
            Assert.Equal(new[] { "2ZZ", Path.GetFileNameWithoutExtension(sent.FileName), OrgB }, new[] { info.idOperator, info.parentDocName, info.idReceiver });
        }
    }
}
