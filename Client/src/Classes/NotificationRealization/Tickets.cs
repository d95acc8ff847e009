/*
 * Handles the other service documents: operator confirmations of send date (ДП_ПДОТПР) and of
 * receipt date (ДП_ПДПОЛ), clarification notices (ДП_УВУТОЧ) in 1.02 and 1.03, annulment proposals
 * (ДП_ПРАННУЛ) and operator error messages (ДП_ОШИБКА). Every Write follows one pattern: check the
 * signature, parse the XML with its schema class to obtain a creation date, set TicketType and
 * FormatVersion, then add the ticket to the local base. The two sending classes reuse Participants
 * or the same fallback for the own organisation, the shared ProgramVersion and Name helpers, and
 * the base class's MakeFileName, SignerCertificate and SignAndSend. Each Render override picks the
 * PDF renderer for its type and version; Deserialize on the confirmations produces a TicketInfo
 * for display.
 */
using System;
using Client.Models;
using Ru.TorvaTro.Nalog.Pdf;
using Ru.TorvaTro.Nalog.Pdf.Tickets;
using Ru.TorvaTro.Xml;
using UV102 = Ru.TorvaTro.Nalog.DP_UVUTOCH.v1_02;
using UV103 = Ru.TorvaTro.Nalog.DP_UVUTOCH.v1_03;
using PA101 = Ru.TorvaTro.Nalog.DP_PRANNUL.v1_01;

namespace Client.Classes.NotificationRealization
{
    /// <summary>
    /// Подтверждения оператора даты отправки (ДП_ПДОТПР) версии 1.03: запись в локальную БД и вывод в PDF
    /// </summary>
    public class PDOTPR_1_03 : BasePDOTPR
    {
        /// <summary>
        /// Needed by Write to add the ticket to the local base.
        /// </summary>
        IClientProfile clientProfile = null;

        public PDOTPR_1_03(IClientProfile clientProfile, Set set) : base(clientProfile, set)
        {
            this.clientProfile = clientProfile;
        }

        public override void Write(IOperator oper, DocumentModel ticketModel, DocumentModel doc, bool isCheckSign)
        {
            // Unlike the other Write methods here, the signature is checked regardless of
            // isCheckSign.
            CheckTicketSign(ticketModel);
            var confirm = Load(ticketModel.FileContent).Document.ConfirmInfo;
            // Four candidate types are passed in; which one the ticket gets is decided in
            // SetTicketType from doc.
            SetTicketType(ticketModel, doc, AllTicketsTypes.ConfirmOtpDoc, AllTicketsTypes.ConfirmOtprIzv,
                          AllTicketsTypes.ConfirmOtprUvutoch, AllTicketsTypes.ConfirmOtprPok);
            // The creation date is the operator's send date and time taken from the confirmation
            // body.
            ticketModel.CreateDate = TicketDate(confirm.SendDate, confirm.SendTime);
            ticketModel.FormatVersion = "1.03";
            clientProfile.IData.AddTicketToLDB(ticketModel);
        }

        /// <summary>
        /// Fills a TicketInfo from the confirmation: operator id and INN, recipient id, name of the
        /// confirmed file, and date and time joined with one space.
        /// </summary>
        public override TicketInfo Deserialize(byte[] ticketContent)
        {
            var document = Load(ticketContent).Document;
            var file = document.ConfirmInfo.SendFileInfo;
            TicketInfo ticketInfo = new TicketInfo();
            ticketInfo.idOperator = document.EdoOperatorInfo.Id;
            ticketInfo.INNOperator = document.EdoOperatorInfo.Inn;
            ticketInfo.idReceiver = document.RecipientInfo.Id;
            // FileName1 is preferred and FileName is used only when FileName1 is null.
            ticketInfo.parentDocName = file.FileName1 ?? file.FileName;
            ticketInfo.dateTimeSend = document.ConfirmInfo.SendDate + " " + document.ConfirmInfo.SendTime;
            // signFIO stays unset when the confirmation has no signer.
            if (document.Signer != null)
                ticketInfo.signFIO = document.Signer.PersonName.ToString();
            return ticketInfo;
        }

        protected override AbstractRender Render(byte[] xml, byte[] sign, ClientData clientData, string docTypeName, string baseDoc)
        {
            return new DP_PDOTPR_Render_1_03(xml, sign, clientData, baseDoc, docTypeName);
        }

        /// <summary>
        /// Parses raw content with the ДП_ПДОТПР 1.03 schema class; shared by Write and
        /// Deserialize.
        /// </summary>
        Ru.TorvaTro.Nalog.DP_PDOTPR.DP_PDOTPR_v1_03 Load(byte[] xml)
        {
            return Util.DeserializeXmlToClass<Ru.TorvaTro.Nalog.DP_PDOTPR.DP_PDOTPR_v1_03>(xml);
        }
    }

    /// <summary>
    /// Подтверждения оператора даты получения (ДП_ПДПОЛ) версии 1.03: запись в локальную БД и вывод в PDF
    /// </summary>
    public class PDPOL_1_03 : BasePDPOL
    {
        IClientProfile clientProfile = null;

        public PDPOL_1_03(IClientProfile clientProfile, Set set) : base(clientProfile, set)
        {
            this.clientProfile = clientProfile;
        }

        public override void Write(IOperator oper, DocumentModel ticketModel, DocumentModel doc, bool isCheckSign)
        {
            // As for the send-date confirmation, the signature is always checked here.
            CheckTicketSign(ticketModel);
            var confirm = Load(ticketModel.FileContent).Document.ConfirmInfo;
            // Same flow as the send-date confirmation, with the four receipt-date ticket types as
            // candidates.
            SetTicketType(ticketModel, doc, AllTicketsTypes.ConfirmPolDoc, AllTicketsTypes.ConfirmPolIzv,
                          AllTicketsTypes.ConfirmPolUvutoch, AllTicketsTypes.ConfirmPolPok);
            ticketModel.CreateDate = TicketDate(confirm.SendDate, confirm.SendTime);
            ticketModel.FormatVersion = "1.03";
            clientProfile.IData.AddTicketToLDB(ticketModel);
        }

        public override TicketInfo Deserialize(byte[] ticketContent)
        {
            var document = Load(ticketContent).Document;
            // The file block SendFileInfo1 is preferred over SendFileInfo, and inside it FileName1
            // over FileName.
            var file = document.ConfirmInfo.SendFileInfo1 ?? document.ConfirmInfo.SendFileInfo;
            TicketInfo ticketInfo = new TicketInfo();
            ticketInfo.idOperator = document.EdoOperatorInfo.Id;
            ticketInfo.INNOperator = document.EdoOperatorInfo.Inn;
            ticketInfo.idReceiver = document.RecipientInfo.Id;
            ticketInfo.parentDocName = file.FileName1 ?? file.FileName;
            ticketInfo.dateTimeSend = document.ConfirmInfo.SendDate + " " + document.ConfirmInfo.SendTime;
            if (document.Signer != null)
                ticketInfo.signFIO = document.Signer.PersonName.ToString();
            return ticketInfo;
        }

        protected override AbstractRender Render(byte[] xml, byte[] sign, ClientData clientData, string docTypeName, string baseDoc)
        {
            return new DP_PDPOL_Render_1_03(xml, sign, clientData, baseDoc, docTypeName);
        }

        /// <summary>
        /// Parses raw content with the ДП_ПДПОЛ 1.03 schema class.
        /// </summary>
        Ru.TorvaTro.Nalog.DP_PDPOL.DP_PDPOL_v1_03 Load(byte[] xml)
        {
            return Util.DeserializeXmlToClass<Ru.TorvaTro.Nalog.DP_PDPOL.DP_PDPOL_v1_03>(xml);
        }
    }

    /// <summary>
    /// Уведомления об уточнении (ДП_УВУТОЧ) версии 1.02: отправка на полученный документ, запись полученных
    /// </summary>
    public class UVUTOCH_1_02 : BaseUVUTOCH
    {
        /// <summary>
        /// Also read by UVUTOCH_1_03 through the protected fields.
        /// </summary>
        protected readonly IClientProfile clientProfile = null;
        protected readonly Set set = null;

        public UVUTOCH_1_02(IClientProfile clientProfile, Set set) : base(clientProfile, set)
        {
            this.clientProfile = clientProfile;
            this.set = set;
        }

        /// <summary>
        /// Stored and sent as the ticket's FormatVersion; overridden to "1.03" in the subclass.
        /// </summary>
        protected virtual string FormatVersion { get { return "1.02"; } }

        protected override AbstractRender Render(byte[] xml, byte[] sign, ClientData clientData, string docTypeName, string baseDoc)
        {
            return new DP_UVUTOCH_Render_1_02(xml, sign, clientData, baseDoc, docTypeName);
        }

        /// <summary>
        /// Records an incoming clarification notice and then marks doc as NotifCorrectionSend; the
        /// ticket is stored before the status changes.
        /// </summary>
        public override void Write(IOperator oper, DocumentModel ticketModel, DocumentModel doc, bool isCheckSign)
        {
            if (isCheckSign)
                CheckTicketSign(ticketModel);
            // Element 0 is the receipt date and element 1 the time, read by the version's own
            // schema class.
            string[] dateTime = ReceiptDateTime(ticketModel.FileContent);
            ticketModel.CreateDate = TicketDate(dateTime[0], dateTime[1]);
            ticketModel.TicketType = AllTicketsTypes.AnswerTicket;
            ticketModel.FormatVersion = FormatVersion;
            clientProfile.IData.AddTicketToLDB(ticketModel);
            // doc must be given here, its id identifies the record whose correction status is set.
            clientProfile.IData.SetCorrectStatus(CorrectionStatus.NotifCorrectionSend, doc.id);
        }

        /// <summary>
        /// Builds, signs and sends a clarification notice for doc addressed to the party that sent
        /// doc.
        /// </summary>
        public override DocumentModel SendUvutoch(DocumentModel doc, string text, OrgModel orgModel)
        {
            // An empty text is rejected before any lookup or signing.
            if (string.IsNullOrEmpty(text))
                throw new ClientException("Не указан текст уведомления об уточнении");
            // Participants uses doc's file name; its SenderId is the addressee and Own the signing
            // organisation.
            Participants p = new Participants(clientProfile, orgModel, ReceivedFileName(doc));
            Guid fileId = Guid.NewGuid();
            string fileName = MakeFileName("DP_UVUTOCH", p.SenderId, p.Own.CompanyId, fileId);
            byte[] xml = MakeUvutoch(fileName, p, doc, text, SignerCertificate(set));
            // The notice is linked to doc.FileId and typed AnswerTicket.
            DocumentModel ticket = SignAndSend(clientProfile, set, doc.FileId, fileId, fileName, xml, AllTicketsTypes.AnswerTicket, FormatVersion);
            // The status is set only after SignAndSend returns; if it throws, the status stays as
            // it was.
            clientProfile.IData.SetCorrectStatus(CorrectionStatus.NotifCorrectionSend, doc.id);
            return ticket;
        }

        /// <summary>
        /// One DateTime.Now feeds both the date and the time with literal dots; doc.Signature must
        /// be present for the Base64 conversion.
        /// </summary>
        protected virtual byte[] MakeUvutoch(string fileName, Participants p, DocumentModel doc, string text, System.Security.Cryptography.X509Certificates.X509Certificate2 cert)
        {
            DateTime now = DateTime.Now;
            var uv = new Ru.TorvaTro.Nalog.DP_UVUTOCH.DP_UVUTOCH_v1_02
            {
                IdFile = fileName,
                ProgramVersion = IZPOL_1_02.ProgramVersion,
                Document = new UV102.Document
                {
                    EdoMemberInfo = new UV102.EdoMemberInfo { Id = p.Own.CompanyId, Item = Member(p.Own) },
                    RefineInfo = new UV102.RefineInfo
                    {
                        ReceiptDate = now.ToString("dd.MM.yyyy"),
                        ReceiptTime = now.ToString("HH.mm.ss"),
                        ReceiptFileInfo = new UV102.ReceiptFileInfo { FileName = p.ReceivedName, Signature = Convert.ToBase64String(doc.Signature) },
                        RefineText = text
                    },
                    DocumentSender = new UV102.EdoMemberInfo { Id = p.SenderId, Item = Member(p.Sender) },
                    Signer = new UV102.Signer { Title = SignerTitle(cert), PersonName = SignerName(cert) }
                }
            };
            return uv.SerializeToByteArray();
        }

        /// <summary>
        /// Personal organisation as a person with INN and name, otherwise a company with name, INN
        /// and KPP.
        /// </summary>
        private static UV102.AbstractEdoMemberInfo Member(OrgModel org)
        {
            if (org.IsPersonal)
                return new UV102.PersonInfo { Inn = org.INN, PersonName = IZPOL_1_02.Name(org) };
            return new UV102.CompanyInfo { OrgName = org.CompanyName, Inn = org.INN, Kpp = org.KPP };
        }

        protected virtual string[] ReceiptDateTime(byte[] xml)
        {
            // Returns { ReceiptDate, ReceiptTime } from the RefineInfo block of a 1.02 notice.
            var info = Util.DeserializeXmlToClass<Ru.TorvaTro.Nalog.DP_UVUTOCH.DP_UVUTOCH_v1_02>(xml).Document.RefineInfo;
            return new[] { info.ReceiptDate, info.ReceiptTime };
        }
    }

    /// <summary>
    /// Уведомления об уточнении (ДП_УВУТОЧ) версии 1.03
    /// </summary>
    public class UVUTOCH_1_03 : UVUTOCH_1_02
    {
        public UVUTOCH_1_03(IClientProfile clientProfile, Set set) : base(clientProfile, set) { }

        protected override string FormatVersion { get { return "1.03"; } }

        protected override AbstractRender Render(byte[] xml, byte[] sign, ClientData clientData, string docTypeName, string baseDoc)
        {
            return new DP_UVUTOCH_Render_1_03(xml, sign, clientData, baseDoc, docTypeName);
        }

        /// <summary>
        /// In 1.03 both parties are complete member blocks from Member, so their Id comes from each
        /// organisation's CompanyId rather than from p.SenderId.
        /// </summary>
        protected override byte[] MakeUvutoch(string fileName, Participants p, DocumentModel doc, string text, System.Security.Cryptography.X509Certificates.X509Certificate2 cert)
        {
            DateTime now = DateTime.Now;
            var uv = new Ru.TorvaTro.Nalog.DP_UVUTOCH.DP_UVUTOCH_v1_03
            {
                IdFile = fileName,
                ProgramVersion = IZPOL_1_02.ProgramVersion,
                Document = new UV103.Document
                {
                    EdoMemberInfo = Member(p.Own),
                    RefineInfo = new UV103.RefineInfo
                    {
                        ReceiptDate = now.ToString("dd.MM.yyyy"),
                        ReceiptTime = now.ToString("HH.mm.ss"),
                        ReceiptFileInfo = new UV103.ReceiptFileInfo { FileName = p.ReceivedName, Signature = Convert.ToBase64String(doc.Signature) },
                        RefineText = text
                    },
                    DocumentSender = Member(p.Sender),
                    Signer = new UV103.Signer { Title = SignerTitle(cert), PersonName = SignerName(cert) }
                }
            };
            return uv.SerializeToByteArray();
        }

        /// <summary>
        /// Fills Id, Item and ItemElementName together: ИП with a person block for a personal
        /// organisation, ЮЛ with a company block otherwise; the name must match the Item type.
        /// </summary>
        private static UV103.EdoMemberInfo Member(OrgModel org)
        {
            if (org.IsPersonal)
                return new UV103.EdoMemberInfo { Id = org.CompanyId, Item = new UV103.PersonInfo { Inn = org.INN, PersonName = IZPOL_1_02.Name(org) }, ItemElementName = UV103.ItemChoiceType.ИП };
            return new UV103.EdoMemberInfo { Id = org.CompanyId, Item = new UV103.CompanyInfo { OrgName = org.CompanyName, Inn = org.INN, Kpp = org.KPP }, ItemElementName = UV103.ItemChoiceType.ЮЛ };
        }

        protected override string[] ReceiptDateTime(byte[] xml)
        {
            // Same result order as in 1.02, read with the 1.03 schema class.
            var info = Util.DeserializeXmlToClass<Ru.TorvaTro.Nalog.DP_UVUTOCH.DP_UVUTOCH_v1_03>(xml).Document.RefineInfo;
            return new[] { info.ReceiptDate, info.ReceiptTime };
        }
    }

    /// <summary>
    /// Предложения об аннулировании (ДП_ПРАННУЛ) версии 1.01: отправка получателю документа, запись полученных
    /// </summary>
    public class PRANNUL_1_01 : BasePRANNUL
    {
        IClientProfile clientProfile = null;
        Set set = null;

        public PRANNUL_1_01(IClientProfile clientProfile, Set set) : base(clientProfile, set)
        {
            this.clientProfile = clientProfile;
            this.set = set;
        }

        /// <summary>
        /// Records an incoming annulment proposal as an AnswerTicket in format 1.01.
        /// </summary>
        public override void Write(IOperator oper, DocumentModel ticketModel, DocumentModel doc, bool isCheckSign)
        {
            if (isCheckSign)
                CheckTicketSign(ticketModel);
            // The parsed object is not used; the content is only run through the schema class
            // before it is stored.
            Util.DeserializeXmlToClass<Ru.TorvaTro.Nalog.DP_PRANNUL.DP_PRANNUL_v1_01>(ticketModel.FileContent);
            // A date already on the model is kept; DateTime.MinValue counts as unset and is
            // replaced by the current time.
            if (ticketModel.CreateDate == DateTime.MinValue)
                ticketModel.CreateDate = DateTime.Now;
            ticketModel.TicketType = AllTicketsTypes.AnswerTicket;
            ticketModel.FormatVersion = "1.01";
            clientProfile.IData.AddTicketToLDB(ticketModel);
        }

        protected override AbstractRender Render(byte[] xml, byte[] sign, ClientData clientData, string docTypeName, string baseDoc)
        {
            // Same arguments as the other renderers plus a final false flag.
            return new DP_PRANNUL_Render_1_01(xml, sign, clientData, baseDoc, docTypeName, false);
        }

        /// <summary>
        /// Предложение об аннулировании документа doc; направляется контрагенту: получателю отправленного
        /// документа, отправителю полученного
        /// </summary>
        public override DocumentModel SendPrannul(DocumentModel doc, string text, OrgModel orgModel)
        {
            // An empty reason is rejected before any lookup or signing.
            if (string.IsNullOrEmpty(text))
                throw new ClientException("Не указана причина аннулирования");
            string docName = ReceivedFileName(doc);
            var name = new Ru.TorvaTro.Nalog.FileNameStruct(docName);
            // For a document this side sent, the A part of its name gives the recipient; for one
            // it received, the O part.
            string recipientId = doc.IsSender ? name.A : name.O;
            // Same fallback as in Participants: without an organisation that has a CompanyId, the
            // organisation of ClientInfo.CompanyId is used.
            OrgModel own = orgModel != null && !string.IsNullOrEmpty(orgModel.CompanyId) ? orgModel : clientProfile.Operator._GetOrgInfo(ClientInfo.CompanyId);
            OrgModel recipient = clientProfile.Operator._GetOrgInfo(recipientId);
            var cert = SignerCertificate(set);
            Guid fileId = Guid.NewGuid();
            // The file name is made from the recipient's id, the own CompanyId and the new Guid,
            // which also becomes the file id.
            string fileName = MakeFileName("DP_PRANNUL", recipientId, own.CompanyId, fileId);
            // doc.Signature goes into FileInfo as Base64, so it must be present; own and recipient
            // become the sender and recipient blocks.
            var prannul = new Ru.TorvaTro.Nalog.DP_PRANNUL.DP_PRANNUL_v1_01
            {
                IdFile = fileName,
                ProgramVersion = IZPOL_1_02.ProgramVersion,
                Document = new PA101.Document
                {
                    SenderInfo = Member(own),
                    RevocationInfo = new PA101.RevocationInfo
                    {
                        FileInfo = new PA101.FileInfo { FileName = docName, Signature = new[] { Convert.ToBase64String(doc.Signature) } },
                        RevocationText = text
                    },
                    RecipientInfo = Member(recipient),
                    Signer = new PA101.Signer { Title = SignerTitle(cert), PersonName = SignerName(cert) }
                }
            };
            // The proposal is linked to doc.FileId, typed AnswerTicket and sent as format 1.01.
            return SignAndSend(clientProfile, set, doc.FileId, fileId, fileName, prannul.SerializeToByteArray(), AllTicketsTypes.AnswerTicket, "1.01");
        }

        /// <summary>
        /// ContragentInfo holds a person block for a personal organisation and a company block
        /// otherwise; Id is taken from the organisation's CompanyId.
        /// </summary>
        private static PA101.EdoMemberInfo Member(OrgModel org)
        {
            if (org.IsPersonal)
                return new PA101.EdoMemberInfo { Id = org.CompanyId, ContragentInfo = new PA101.PersonInfo { Inn = org.INN, PersonName = IZPOL_1_02.Name(org) } };
            return new PA101.EdoMemberInfo { Id = org.CompanyId, ContragentInfo = new PA101.CompanyInfo { OrgName = org.CompanyName, Inn = org.INN, Kpp = org.KPP } };
        }
    }

    /// <summary>
    /// Сообщения оператора об ошибке (ДП_ОШИБКА) версии 1.01: запись полученных в локальную БД
    /// </summary>
    public class ERROR_1_01 : BaseError
    {
        IClientProfile clientProfile = null;

        public ERROR_1_01(IClientProfile clientProfile, Set set) : base(clientProfile, set)
        {
            this.clientProfile = clientProfile;
        }

        /// <summary>
        /// Records an operator error message as an AnswerTicket in format 1.01.
        /// </summary>
        public override void Write(IOperator oper, DocumentModel ticketModel, DocumentModel doc, bool isCheckSign)
        {
            if (isCheckSign)
                CheckTicketSign(ticketModel);
            // The creation date comes from SendDate and SendTime of the error block.
            var error = Util.DeserializeXmlToClass<Ru.TorvaTro.Nalog.DP_ERROR.DP_ERROR_v1_01>(ticketModel.FileContent).Document.ErrorInfo;
            ticketModel.CreateDate = TicketDate(error.SendDate, error.SendTime);
            ticketModel.TicketType = AllTicketsTypes.AnswerTicket;
            ticketModel.FormatVersion = "1.01";
            clientProfile.IData.AddTicketToLDB(ticketModel);
        }

        protected override AbstractRender Render(byte[] xml, byte[] sign, ClientData clientData, string docTypeName, string baseDoc)
        {
            return new DP_ERROR_Render_1_01(xml, sign, clientData, baseDoc, docTypeName);
        }
    }
}
