/*
 * Maps a universal transfer document in the ON_NSCHFDOPPR 5.01 schema to the document model and
 * builds the buyer's reply title for it. Deserialize parses FileContent, hands the ids, date,
 * number and party names to the base CheckXMLDoc, and then fills the number, date, function,
 * parties and totals; DeserializeFileFromLDB fills them without the check. GetSecondPart combines
 * the stored seller document, the certificate holder and the acceptance data from POKInfo into a
 * buyer title. SendSecondPart passes it to StructedDocAction, which signs and sends it and raises
 * the parent's status, and WriteSecondPart stores titles received from the buyer.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Client.Models;
using Ru.TorvaTro.Nalog.Pdf;
using Ru.TorvaTro.Nalog.Pdf.UPD;
using Ru.TorvaTro.Xml;
using Seller = Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_01;
using Buyer = Ru.TorvaTro.Nalog.ON_NSCHFDOPPOK;

namespace Client.Classes.DocumentRealization
{
    /// <summary>
    /// Счет-фактура, УПД (ON_NSCHFDOPPR) версии 5.01; титул покупателя - ON_NSCHFDOPPOK 5.01
    /// </summary>
    public class NSCHFDOPPR_5_01 : BaseSchf
    {
        public const string SecondPartFormat = "ON_NSCHFDOPPOK";

        /// <summary>
        /// Crypto settings used both to read the signer from the user's certificate and to sign and
        /// send the reply.
        /// </summary>
        private readonly Set set = null;

        public NSCHFDOPPR_5_01(IClientProfile clientProfile, DocumentModel doc, Set set)
            : base(clientProfile, doc)
        {
            this.set = set;
        }

        public override void Deserialize()
        {
            var schf = Load();
            var info = schf.Document.SFaktInfo;
            CheckXMLDoc(doc, schf.FileId, schf.InfoEdoMembers.IdSender, schf.InfoEdoMembers.IdReceiver, info.Date, info.Number,
                OrgName(info.BuyerInfo), OrgName(info.SellerInfo));
            Fill(schf);
        }

        public override void DeserializeFileFromLDB()
        {
            Fill(Load());
        }

        private Seller.ON_NSCHFDOPPR_05_01 Load()
        {
            return Util.DeserializeXmlToClass<Seller.ON_NSCHFDOPPR_05_01>(doc.FileContent);
        }

        private void Fill(Seller.ON_NSCHFDOPPR_05_01 schf)
        {
            var info = schf.Document.SFaktInfo;
            // The totals are read before any model field is written, so a document without a table
            // fails before the model is changed.
            var total = schf.Document.SFaktTableInfo.Total;
            doc.Number = info.Number;
            StructedDocAction.SetDocDate(doc, info.Date);
            doc.Function = schf.Document.Fuction.ToString();
            doc.CompanySenderName = OrgName(info.SellerInfo);
            doc.CompanyReceiverName = OrgName(info.BuyerInfo);
            // CostWithoutVAL is optional in the XML: when its Specified flag is false, the model
            // gets null rather than "0.00".
            doc.SummCost = total.CostWithoutVALSpecified ? StructedDocAction.Summ(total.CostWithoutVAL) : null;
            // The tax total is a choice element: only a decimal item becomes a sum, and any other
            // item type leaves SummNalog null.
            doc.SummNalog = total.SummVAL.Item is decimal ? StructedDocAction.Summ((decimal)total.SummVAL.Item) : null;
            // TotalSumm is always formatted with two decimals, so 1234.5 becomes "1234.50".
            doc.SummCostAll = StructedDocAction.Summ(total.TotalSumm);
        }

        /// <summary>
        /// Handles four participant kinds: a legal entity or a foreign company by full name, and an
        /// individual entrepreneur or a private person by last, first and middle name; anything
        /// else gives null.
        /// </summary>
        private static string OrgName(Seller.EdoMember member)
        {
            if (member == null || member.MemberIndentityInfo == null)
                return null;
            var item = member.MemberIndentityInfo.Item;
            if (item is Seller.EdoMemberUL)
                return ((Seller.EdoMemberUL)item).FullName;
            if (item is Seller.EdoMemberForeign)
                return ((Seller.EdoMemberForeign)item).FullName;
            var fio = item is Seller.IndividualBusinessmanInfo ? ((Seller.IndividualBusinessmanInfo)item).FIO
                : item is Seller.EdoMemberFL ? ((Seller.EdoMemberFL)item).FIO : null;
            // Null name parts are joined as empty strings, and Trim removes the trailing space
            // when the middle name is absent.
            return fio == null ? null : string.Join(" ", fio.LastName, fio.FirstName, fio.SecondName).Trim();
        }

        public override void ShowDocPDF(byte[] xml, byte[] answerXml, byte[] sign, byte[] answerSign, ClientData clientData, IWin32Window owner)
        {
            Render(xml, answerXml, sign, answerSign, clientData).Display(owner);
        }

        public override byte[] SavePDF(byte[] xml, byte[] answerXml, byte[] sign, byte[] answerSign, ClientData clientData)
        {
            return Render(xml, answerXml, sign, answerSign, clientData).Save();
        }

        public override void SavePDF(byte[] xml, byte[] answerXml, byte[] sign, byte[] answerSign, ClientData clientData, string fileName)
        {
            Render(xml, answerXml, sign, answerSign, clientData).Save(fileName);
        }

        /// <summary>
        /// The renderer takes xml, its signature, the reply xml and the reply signature, in that
        /// order.
        /// </summary>
        private static AbstractRender Render(byte[] xml, byte[] answerXml, byte[] sign, byte[] answerSign, ClientData clientData)
        {
            // Подписи сторон печатаются, только если их показ включен при входе
            return AuthInfo.ShowSign
                ? new ON_NSCHFDOPPR_Render_5_01(xml, sign, answerXml, answerSign, clientData)
                : new ON_NSCHFDOPPR_Render_5_01(xml, null, answerXml, null, clientData);
        }

        /// <summary>
        /// Титул покупателя к документу baseDoc: товары приняты лицом из secondPartInfo, подписант -
        /// владелец сертификата пользователя
        /// </summary>
        public override byte[] GetSecondPart(string secondPartName, DocumentModel baseDoc, POKInfo secondPartInfo)
        {
            // The buyer title is built from the seller's document as stored in baseDoc.
            var schf = Util.DeserializeXmlToClass<Seller.ON_NSCHFDOPPR_05_01>(baseDoc.FileContent);
            SignData signer = StructedDocAction.GetSigner(set);
            // A single timestamp keeps the title date, time and receipt date consistent.
            DateTime now = DateTime.Now;

            var pok = new ON_NSCHFDOPPOK_05_01();
            pok.FileId = secondPartName;
            // The version is fixed to 5.01 to match the seller schema this class parses.
            pok.Version = Buyer.Version.Item501;
            pok.ProgrammVersion = StructedDocAction.ProgramVersion;
            // Sender and receiver ids are swapped, because the title goes from the document's
            // receiver back to its sender; the seller's sender info is copied into the buyer
            // schema's own type, or left null if the seller gave none.
            pok.InfoEdoMembers = new Buyer.InfoEdoMembers
            {
                IdSender = schf.InfoEdoMembers.IdReceiver,
                IdReceiver = schf.InfoEdoMembers.IdSender,
                InfoSender = schf.InfoEdoMembers.InfoSender == null ? null : new Buyer.InfoSender
                {
                    OrgName = schf.InfoEdoMembers.InfoSender.OrgName,
                    INN = schf.InfoEdoMembers.InfoSender.INN,
                    IdEdo = schf.InfoEdoMembers.InfoSender.IdEdo
                }
            };
            // DocumentIdentity points at the seller's file id, its creation date and time, and the
            // base64 of baseDoc.Signature, which must not be null because Convert.ToBase64String
            // throws on null. Action repeats the seller's document name, function, invoice number
            // and date, and records receipt with result code Item1 by the person in secondPartInfo
            // on today's date.
            pok.Buyer = new Buyer.Buyer
            {
                KND = Buyer.KND.Item1115132,
                Date = now.ToString("dd.MM.yyyy"),
                Time = now.ToString("HH.mm.ss"),
                OrgNameDocExchCreator = ClientInfo.CompanyName,
                DocumentIdentity = new Buyer.DocumentIdentity
                {
                    FileId = schf.FileId,
                    Date = schf.Document.SfaktCreateDate,
                    Time = schf.Document.SfaktCreateTime,
                    DocSignature = new[] { Convert.ToBase64String(baseDoc.Signature) }
                },
                Action = new Buyer.Action
                {
                    DocName = schf.Document.PrimaryDocName,
                    Function = schf.Document.Fuction.ToString(),
                    SFaktNumber = schf.Document.SFaktInfo.Number,
                    SFaktDate = schf.Document.SFaktInfo.Date,
                    BusinessOperationItem = InfoField(secondPartInfo.BusinessOperationItem),
                    GoodsReceiptance = new Buyer.GoodsReceiptance
                    {
                        ActionCode = new Buyer.ActionCode { ResultCode = Buyer.ResultCode.Item1 },
                        OperationDetails = secondPartInfo.OperationContent,
                        Date = now.ToString("dd.MM.yyyy"),
                        Receiptor = new Buyer.Receiptor
                        {
                            Item = new Buyer.RepresentativeBuyer
                            {
                                Fio = new Buyer.FIO { LastName = secondPartInfo.LastName, FirstName = secondPartInfo.FirstName, SecondName = secondPartInfo.SecondName },
                                Title = secondPartInfo.Position
                            }
                        }
                    }
                },
                Signer = new[]
                {
                    new Buyer.Signer
                    {
                        // The authority scope and signer status are fixed enum values; only the
                        // name and position come from the certificate, while INN and full name
                        // come from ClientInfo.
                        DomainOfAutorization = Buyer.DomainOfAutorization.Item2,
                        SignerStatus = Buyer.SignerStatus.Item5,
                        Item = new Buyer.SignerUL
                        {
                            Fio = new Buyer.FIO { LastName = signer.LastName, FirstName = signer.FirstName, SecondName = signer.SecondName },
                            INN = ClientInfo.INN,
                            FullName = ClientInfo.CompanyName,
                            Title = signer.UserPosition
                        }
                    }
                }
            };
            // Only serializes; signing and sending are done by SendSecondPart.
            return pok.SerializeToByteArray();
        }

        /// <summary>
        /// ИнфПолФХЖ4 титула покупателя из пар, заполненных в BusinessOperationForm; null - поля нет
        /// </summary>
        private static Buyer.BusinessOperationItem InfoField(BusinessOperationItem item)
        {
            // No business operation data entered means the title carries no such element.
            if (item == null)
                return null;
            // Each entered pair is an array whose first element becomes the Id and whose second
            // becomes the Value, so every pair needs at least two elements; a null TextInfos stays
            // null.
            return new Buyer.BusinessOperationItem
            {
                TextInfos = item.TextInfos == null ? null : item.TextInfos.Select(t => new Buyer.TextInfo { Id = t[0], Value = t[1] }).ToArray(),
                DocId = item.FileId
            };
        }

        public override void SendSecondPart(string secondPartName, DocumentModel baseDoc, POKInfo secondPartInfo)
        {
            // The reply is attached to baseDoc through its FileId as the parent id.
            SendSecondPart(secondPartName, GetSecondPart(secondPartName, baseDoc, secondPartInfo), baseDoc.FileId);
        }

        public override void SendSecondPart(string secondPartName, byte[] secondPartContent, string parentDocId)
        {
            // Signs and sends the content as an AnswerTicket, then sets the parent to
            // signed-by-both; if sending throws, the status is not changed.
            StructedDocAction.SendSecondPart(clientProfile, set, secondPartName, secondPartContent, parentDocId);
        }

        public override void WriteSecondPart(IOperator oper, DocumentModel ticketModel, bool isCheckSign)
        {
            // The received buyer title is signature-checked, stored as an AnswerTicket, and its
            // parent is marked as signed by both.
            StructedDocAction.WriteSecondPart(clientProfile, ticketModel);
        }
    }
}
