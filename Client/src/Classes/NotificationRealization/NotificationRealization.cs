/*
 * Builds, signs and sends receipt notices (DP_IZVPOL) in formats 1.02 and 1.03, and stores
 * incoming ones in the local base. Every outgoing path ends in SendIzv: Participants works out the
 * own organisation and the counterparty from the received file's name, the version's MakeIzv
 * serializes the XML, and the base class's SignAndSend signs and sends it. IZPOL_1_03 overrides
 * only the version string, the renderer, the XML builder and the reader of the receipt date and
 * time. Write parses an incoming notice with that same version-specific reader. Participants and
 * the static helpers Name and ProgramVersion are also used by the other service-document classes.
 */
using System;
using System.Threading;
using Client.Models;
using Ru.TorvaTro.Nalog;
using Ru.TorvaTro.Nalog.Common;
using Ru.TorvaTro.Nalog.Pdf;
using Ru.TorvaTro.Nalog.Pdf.Tickets;
using Ru.TorvaTro.Xml;
using IZV102 = Ru.TorvaTro.Nalog.DP_IZVPOL.v1_02;
using IZV103 = Ru.TorvaTro.Nalog.DP_IZVPOL.v1_03;

namespace Client.Classes.NotificationRealization
{
    /// <summary>
    /// Извещения о получении (ДП_ИЗВПОЛ) версии 1.02: отправка извещений на полученные документы и подтверждения
    /// оператора, запись полученных извещений
    /// </summary>
    public class IZPOL_1_02 : BaseIZVPOL
    {
        /// <summary>
        /// Kept here as well as in the base class because SendIzv, Participants and Notification
        /// need the profile and set directly.
        /// </summary>
        protected readonly IClientProfile clientProfile = null;
        protected readonly Set set = null;

        public IZPOL_1_02(IClientProfile clientProfile, Set set) : base(clientProfile, set)
        {
            this.clientProfile = clientProfile;
            this.set = set;
        }

        /// <summary>
        /// Written into FormatVersion of both stored and sent notices; IZPOL_1_03 returns "1.03"
        /// instead.
        /// </summary>
        protected virtual string FormatVersion { get { return "1.02"; } }

        /// <summary>
        /// Chooses the PDF renderer matching the 1.02 schema; the 1.03 subclass supplies its own.
        /// </summary>
        protected override AbstractRender Render(byte[] xml, byte[] sign, ClientData clientData, string docTypeName, string baseDoc)
        {
            return new DP_IZVPOL_Render_1_02(xml, sign, clientData, baseDoc, docTypeName);
        }

        public override void Write(IOperator oper, DocumentModel ticketModel, DocumentModel doc, FileNameStruct fileNameParse, bool isCheckSign)
        {
            // The signature of the incoming notice is checked only when the caller asks for it.
            if (isCheckSign)
                CheckTicketSign(ticketModel);
            // ReceiptDateTime is virtual so that the schema class of the right version parses the
            // content; element 0 is the date, element 1 the time.
            string[] dateTime = ReceiptDateTime(ticketModel.FileContent);
            ticketModel.CreateDate = TicketDate(dateTime[0], dateTime[1]);
            ticketModel.TicketType = AllTicketsTypes.IzvPol;
            ticketModel.FormatVersion = FormatVersion;
            // A ParentId already set on the incoming model is kept; only a missing one is linked
            // to doc.
            if (ticketModel.ParentId == null)
                ticketModel.ParentId = doc.FileId;
            clientProfile.IData.AddTicketToLDB(ticketModel);
        }

        /// <summary>
        /// Отправитель: извещение о получении подтверждения оператора даты отправки документа
        /// </summary>
        public override void SendIzvFromSender(DocumentModel doc, IWorkResultsReceiver workRecv, OrgModel orgModel, CancellationTokenSource cts)
        {
            // Sender side: the notice answers the operator confirmation stored under ConfirmOtpDoc
            // in doc.ExistingTickets.
            SendIzvOnOperatorTicket(doc, AllTicketsTypes.ConfirmOtpDoc, workRecv, orgModel, cts);
        }

        /// <summary>
        /// Получатель: извещение о получении подтверждения оператора даты получения документа
        /// </summary>
        public override void SendIzvPolComfirmReceiver(DocumentModel doc, IWorkResultsReceiver workRecv, OrgModel orgModel, CancellationTokenSource cts)
        {
            // Receiver side: the same flow, but with the confirmation stored under ConfirmPolDoc.
            SendIzvOnOperatorTicket(doc, AllTicketsTypes.ConfirmPolDoc, workRecv, orgModel, cts);
        }

        /// <summary>
        /// Получатель: извещение о получении документа его отправителю
        /// </summary>
        public override void SendIzvPolDoc(DocumentModel doc, IWorkResultsReceiver workRecv, OrgModel orgModel)
        {
            // The notice answers the document itself, so it is both the received file and, through
            // its FileId, the parent.
            SendIzv(doc.FileId, doc, orgModel);
        }

        public override void SendFinalIzvFromReceiver(DocumentModel finalNotif, IWorkResultsReceiver workRecv, OrgModel orgModel, CancellationTokenSource cts)
        {
            // With no doc, SendIzvPolTicket links the notice to finalNotif.ParentId.
            SendIzvPolTicket(finalNotif, null, workRecv, orgModel, cts);
        }

        /// <summary>
        /// Извещение о получении квитанции (подтверждения оператора) ticketModel к документу doc
        /// (без doc - к документу, указанному в квитанции)
        /// </summary>
        public override void SendIzvPolTicket(DocumentModel ticketModel, DocumentModel doc, IWorkResultsReceiver workRecv, OrgModel orgModel, CancellationTokenSource cts)
        {
            // Cancellation is checked once here and not again in SendIzv, so a send that has
            // started runs to its end; a null cts means no check.
            if (cts != null && cts.IsCancellationRequested)
                return;
            // The parent is doc's FileId when doc is given, otherwise the ticket's own ParentId.
            SendIzv(doc != null ? doc.FileId : ticketModel.ParentId, ticketModel, orgModel);
        }

        private void SendIzvOnOperatorTicket(DocumentModel doc, AllTicketsTypes type, IWorkResultsReceiver workRecv, OrgModel orgModel, CancellationTokenSource cts)
        {
            string ticketId;
            // Throws ClientException when doc has no ticket map, no entry for this type, or an
            // empty id.
            if (doc.ExistingTickets == null || !doc.ExistingTickets.TryGetValue(type, out ticketId) || string.IsNullOrEmpty(ticketId))
                throw new ClientException("У документа " + doc.FileName + " нет подтверждения оператора");
            // The fetched confirmation becomes the received file of the notice; its FileId and
            // ParentId are set here so that it points at the ticket id and at doc.
            DocumentModel ticket = new Notification(clientProfile, set).GetNoticeContentAndSign(ticketId);
            ticket.FileId = ticketId;
            ticket.ParentId = doc.FileId;
            SendIzvPolTicket(ticket, doc, workRecv, orgModel, cts);
        }

        /// <summary>
        /// Составляет, подписывает и отправляет извещение о получении файла received
        /// </summary>
        protected DocumentModel SendIzv(string parentDocId, DocumentModel received, OrgModel orgModel)
        {
            // The received file's name tells Participants who sent it; that sender becomes the
            // addressee of this notice.
            Participants p = new Participants(clientProfile, orgModel, ReceivedFileName(received));
            // One new Guid serves both as the notice's file id and inside its file name.
            Guid fileId = Guid.NewGuid();
            string fileName = MakeFileName("DP_IZVPOL", p.SenderId, p.Own.CompanyId, fileId);
            // The signer's title and name in the XML come from the certificate chosen for this
            // set.
            byte[] xml = MakeIzv(fileName, p, received, SignerCertificate(set));
            // The notice is linked to parentDocId and typed IzvPol with the current FormatVersion.
            return SignAndSend(clientProfile, set, parentDocId, fileId, fileName, xml, AllTicketsTypes.IzvPol, FormatVersion);
        }

        protected virtual byte[] MakeIzv(string fileName, Participants p, DocumentModel received, System.Security.Cryptography.X509Certificates.X509Certificate2 cert)
        {
            // One DateTime.Now feeds both date and time so they cannot disagree; the dots in
            // "HH.mm.ss" are literal, giving a 24-hour time such as 14.05.09.
            DateTime now = DateTime.Now;
            // received.Signature is encoded to Base64 for ReceiptFileInfo; Convert.ToBase64String
            // throws on null, so the received model must carry its signature.
            var izv = new Ru.TorvaTro.Nalog.DP_IZVPOL.DP_IZVPOL_v1_02
            {
                IdFile = fileName,
                ProgramVersion = ProgramVersion,
                Document = new IZV102.Document
                {
                    EdoMemberInfo = new IZV102.EdoMemberInfo { Id = p.Own.CompanyId, Item = Member102(p.Own) },
                    NotificationInfo = new IZV102.NotificationInfo
                    {
                        ReceiptDate = now.ToString("dd.MM.yyyy"),
                        ReceiptTime = now.ToString("HH.mm.ss"),
                        ReceiptFileInfo = new IZV102.ReceiptFileInfo { FileName = p.ReceivedName, Signature = new[] { Convert.ToBase64String(received.Signature) } }
                    },
                    DocumentSender = new IZV102.DocumentSender
                    {
                        Id = p.SenderId,
                        Item = p.Operator != null
                            ? new IZV102.EdoOperatorInfo { OrgName = p.Operator.FullName, Inn = p.Operator.INN, Id = p.Operator.Id }
                            : Member102(p.Sender)
                    },
                    Signer = new IZV102.Signer { Title = SignerTitle(cert), PersonName = SignerName(cert) }
                }
            };
            return izv.SerializeToByteArray();
        }

        /// <summary>
        /// A personal organisation is written as a person with INN and name; anything else as a
        /// company with name, INN and KPP.
        /// </summary>
        private static IZV102.AbstractEdoMemberInfo Member102(OrgModel org)
        {
            if (org.IsPersonal)
                return new IZV102.PersonInfo { Inn = org.INN, PersonName = Name(org) };
            return new IZV102.CompanyInfo { OrgName = org.CompanyName, Inn = org.INN, Kpp = org.KPP };
        }

        /// <summary>
        /// Дата и время получения из извещения
        /// </summary>
        protected virtual string[] ReceiptDateTime(byte[] xml)
        {
            // Reads the notice with the 1.02 schema class and returns { ReceiptDate, ReceiptTime
            // }.
            var info = Util.DeserializeXmlToClass<Ru.TorvaTro.Nalog.DP_IZVPOL.DP_IZVPOL_v1_02>(xml).Document.NotificationInfo;
            return new[] { info.ReceiptDate, info.ReceiptTime };
        }

        /// <summary>
        /// Maps LastName, FirstName and SecondName to FamilyName, Name and MiddleName; also used by
        /// the clarification and annulment builders.
        /// </summary>
        internal static PersonName Name(OrgModel org)
        {
            return new PersonName { FamilyName = org.LastName, Name = org.FirstName, MiddleName = org.SecondName };
        }

        internal static string ProgramVersion
        {
            get { return "Client " + typeof(IZPOL_1_02).Assembly.GetName().Version; }
        }
    }

    /// <summary>
    /// Извещения о получении (ДП_ИЗВПОЛ) версии 1.03
    /// </summary>
    public class IZPOL_1_03 : IZPOL_1_02
    {
        public IZPOL_1_03(IClientProfile clientProfile, Set set) : base(clientProfile, set) { }

        protected override string FormatVersion { get { return "1.03"; } }

        protected override AbstractRender Render(byte[] xml, byte[] sign, ClientData clientData, string docTypeName, string baseDoc)
        {
            return new DP_IZVPOL_Render_1_03(xml, sign, clientData, baseDoc, docTypeName);
        }

        /// <summary>
        /// Same content as the 1.02 builder, but the 1.03 classes need ItemElementName set next to
        /// every choice Item so the serializer knows which element to write.
        /// </summary>
        protected override byte[] MakeIzv(string fileName, Participants p, DocumentModel received, System.Security.Cryptography.X509Certificates.X509Certificate2 cert)
        {
            DateTime now = DateTime.Now;
            var sender = new IZV103.DocumentSender { Id = p.SenderId };
            // The element name has to match the object placed in Item: ОперЭДО for the operator,
            // ИП for a personal organisation, ЮЛ for a company.
            if (p.Operator != null)
            {
                sender.Item = new IZV103.EdoOperatorInfo { OrgName = p.Operator.FullName, Inn = p.Operator.INN, Id = p.Operator.Id };
                sender.ItemElementName = IZV103.ItemChoiceType1.ОперЭДО;
            }
            else
            {
                sender.Item = Member103(p.Sender);
                sender.ItemElementName = p.Sender.IsPersonal ? IZV103.ItemChoiceType1.ИП : IZV103.ItemChoiceType1.ЮЛ;
            }
            var izv = new Ru.TorvaTro.Nalog.DP_IZVPOL.DP_IZVPOL_v1_03
            {
                IdFile = fileName,
                ProgramVersion = ProgramVersion,
                Document = new IZV103.Document
                {
                    EdoMemberInfo = new IZV103.EdoMemberInfo
                    {
                        Id = p.Own.CompanyId,
                        Item = Member103(p.Own),
                        ItemElementName = p.Own.IsPersonal ? IZV103.ItemChoiceType.ИП : IZV103.ItemChoiceType.ЮЛ
                    },
                    NotificationInfo = new IZV103.NotificationInfo
                    {
                        ReceiptDate = now.ToString("dd.MM.yyyy"),
                        ReceiptTime = now.ToString("HH.mm.ss"),
                        ReceiptFileInfo = new IZV103.ReceiptFileInfo { FileName = p.ReceivedName, Signature = new[] { Convert.ToBase64String(received.Signature) } }
                    },
                    DocumentSender = sender,
                    Signer = new IZV103.Signer { Title = SignerTitle(cert), PersonName = SignerName(cert) }
                }
            };
            return izv.SerializeToByteArray();
        }

        /// <summary>
        /// Same mapping as Member102, but built from the 1.03 schema types.
        /// </summary>
        private static IZV103.AbstractEdoMemberInfo Member103(OrgModel org)
        {
            if (org.IsPersonal)
                return new IZV103.PersonInfo { Inn = org.INN, PersonName = Name(org) };
            return new IZV103.CompanyInfo { OrgName = org.CompanyName, Inn = org.INN, Kpp = org.KPP };
        }

        protected override string[] ReceiptDateTime(byte[] xml)
        {
            // Reads the notice with the 1.03 schema class; the result has the same order as in
            // 1.02.
            var info = Util.DeserializeXmlToClass<Ru.TorvaTro.Nalog.DP_IZVPOL.DP_IZVPOL_v1_03>(xml).Document.NotificationInfo;
            return new[] { info.ReceiptDate, info.ReceiptTime };
        }
    }

    /// <summary>
    /// Участники квитанции на полученный файл: своя организация, отправитель файла (организация или оператор,
    /// по части O имени файла)
    /// </summary>
    public class Participants
    {
        /// <summary>
        /// Falls back to the organisation of ClientInfo.CompanyId when none, or none with a
        /// CompanyId, is passed in.
        /// </summary>
        public OrgModel Own { get; private set; }
        /// <summary>
        /// Exactly one of Sender and Operator is set: Operator when the received file came from the
        /// operator, Sender otherwise.
        /// </summary>
        public OrgModel Sender { get; private set; }
        public OperatorModel Operator { get; private set; }
        /// <summary>
        /// The O part of the received file's name, the party that sent that file.
        /// </summary>
        public string SenderId { get; private set; }
        public string ReceivedName { get; private set; }

        public Participants(IClientProfile clientProfile, OrgModel own, string receivedName)
        {
            ReceivedName = receivedName;
            SenderId = new FileNameStruct(receivedName).O;
            Own = own;
            if (Own == null || string.IsNullOrEmpty(Own.CompanyId))
                Own = clientProfile.Operator._GetOrgInfo(ClientInfo.CompanyId);
            OperatorModel oper = clientProfile.Operator._GetOperatorInfo();
            // The ids are compared case-insensitively, so an operator id given in different letter
            // case still selects the operator branch.
            if (string.Equals(oper.Id, SenderId, StringComparison.OrdinalIgnoreCase))
                Operator = oper;
            else
                Sender = clientProfile.Operator._GetOrgInfo(SenderId);
        }
    }
}
