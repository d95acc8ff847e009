/*
 * Maps an executor-title work acceptance act to the document model, and builds, sends or stores
 * the customer's reply title. Deserialize parses the XML in the model's FileContent, passes its
 * ids, date, number and party names to the base CheckXMLDoc, and then fills the number, date,
 * executor name and the three sums. DeserializeFileFromLDB fills the same fields without that
 * check. GetSecondPart builds the customer title from the stored act and the certificate holder's
 * data, and SendSecondPart hands it to StructedDocAction to be signed and sent. WriteSecondPart
 * stores a title received from the other side, and all PDF methods share one renderer factory.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Client.Models;
using Ru.TorvaTro.Nalog.Common;
using Ru.TorvaTro.Nalog.DP_AKTPRM;
using Ru.TorvaTro.Nalog.DP_AKTPRM.v5_01;
using Ru.TorvaTro.Nalog.Pdf;
using Ru.TorvaTro.Xml;

namespace Client.Classes.DocumentRealization
{
    /// <summary>
    /// Акт о выполнении работ (оказании услуг), титул исполнителя DP_IAKTPRM версии 5.01; титул
    /// заказчика - DP_ZAKTPRM 5.01
    /// </summary>
    public class IAKTPRM_5_01 : BaseAkt
    {
        public const string SecondPartFormat = "DP_ZAKTPRM";

        /// <summary>
        /// Crypto settings used to read the signer's data from the user's certificate and to sign
        /// and send the reply title.
        /// </summary>
        private readonly Set set = null;

        public IAKTPRM_5_01(IClientProfile clientProfile, DocumentModel aktModel, Set set)
            : base(clientProfile, aktModel)
        {
            this.set = set;
        }

        public override void Deserialize()
        {
            var akt = Load();
            var info = akt.Document.AktInfo;
            // В титуле исполнителя нет сведений о заказчике: его наименование в модели остается прежним
            CheckXMLDoc(aktModel, akt.IdFile, akt.EdoMembersInfo.SenderId, akt.EdoMembersInfo.RecipientId, info.Date, info.Number,
                aktModel.CompanyReceiverName, ExecutorName(info));
            Fill(akt);
        }

        public override void DeserializeFileFromLDB()
        {
            Fill(Load());
        }

        private DP_IAKTPRM_v5_01 Load()
        {
            return Util.DeserializeXmlToClass<DP_IAKTPRM_v5_01>(aktModel.FileContent);
        }

        private void Fill(DP_IAKTPRM_v5_01 akt)
        {
            var info = akt.Document.AktInfo;
            aktModel.Number = info.Number;
            StructedDocAction.SetDocDate(aktModel, info.Date);
            aktModel.CompanySenderName = ExecutorName(info);
            // A missing WorkInfo list becomes an empty array, so the Select calls below do not
            // throw and each sum comes out null rather than zero.
            var works = info.WorkInfo ?? new WorkInfo[0];
            // Summ skips null or empty values and parses the rest with a dot separator: costs
            // "100.50" and "20" give "120.50"; if no work line carries the value, the sum is null.
            aktModel.SummCost = StructedDocAction.Summ(works.Select(w => w.CostWithoutVAT));
            aktModel.SummNalog = StructedDocAction.Summ(works.Select(w => w.Vat));
            aktModel.SummCostAll = StructedDocAction.Summ(works.Select(w => w.CostWithVAT));
        }

        /// <summary>
        /// Returns the company name for an organization, or the family, given and middle names for
        /// a person; any other contragent kind, or missing executor data, gives null.
        /// </summary>
        private static string ExecutorName(AktInfo_I info)
        {
            if (info.Executor == null || info.Executor.IdenficicationInfo == null)
                return null;
            var contragent = info.Executor.IdenficicationInfo.ContragentInfo;
            if (contragent is CompanyInfo)
                return ((CompanyInfo)contragent).OrgName;
            var name = contragent is PersonInfo ? ((PersonInfo)contragent).PersonName : null;
            // string.Join treats a null part as empty, and Trim drops the trailing space left by a
            // missing middle name.
            return name == null ? null : string.Join(" ", name.FamilyName, name.Name, name.MiddleName).Trim();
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
        /// The renderer takes xml, its signature, the reply xml and the reply signature in that
        /// order, which differs from these methods' parameter order; with AuthInfo.ShowSign off it
        /// gets null for both signatures.
        /// </summary>
        private static AbstractRender Render(byte[] xml, byte[] answerXml, byte[] sign, byte[] answerSign, ClientData clientData)
        {
            return AuthInfo.ShowSign
                ? new Akt_Render5_01(xml, sign, answerXml, answerSign, clientData)
                : new Akt_Render5_01(xml, null, answerXml, null, clientData);
        }

        /// <summary>
        /// Титул заказчика к акту baseDoc: работы принял secondPartInfo, подписант - владелец сертификата
        /// пользователя
        /// </summary>
        public override byte[] GetSecondPart(string secondPartName, DocumentModel baseDoc, POKInfo secondPartInfo)
        {
            // The reply is built from the act as stored in baseDoc, not from this instance's
            // model.
            var akt = Util.DeserializeXmlToClass<DP_IAKTPRM_v5_01>(baseDoc.FileContent);
            SignData signer = StructedDocAction.GetSigner(set);
            // One timestamp serves the document date, the time and the acceptance date, so they
            // cannot drift apart across midnight.
            DateTime now = DateTime.Now;

            var zakt = new DP_ZAKTPRM_v5_01();
            zakt.IdFile = secondPartName;
            zakt.ProgramVersion = StructedDocAction.ProgramVersion;
            // Sender and recipient are swapped because the customer title travels from the act's
            // recipient back to its sender; the operator info is carried over unchanged.
            zakt.EdoMembersInfo = new EdoMembersInfo
            {
                SenderId = akt.EdoMembersInfo.RecipientId,
                RecipientId = akt.EdoMembersInfo.SenderId,
                edoOperatorInfo = akt.EdoMembersInfo.edoOperatorInfo
            };
            // The time uses dots (HH.mm.ss). AktFileId links the reply to the act's file id and
            // creation date and time, and AktNumber links it to the act's own number and date.
            zakt.Document = new Document_Z
            {
                KND = DocumentKND.Item_1175007,
                DocDate = now.ToString("dd.MM.yyyy"),
                DocTime = now.ToString("HH.mm.ss"),
                AktInfo = new AktInfo_Z
                {
                    FirstDocName = akt.Document.AktInfo.FirstDocName,
                    AktFileId = new AktFileId { FileId = akt.IdFile, Date = akt.Document.DocDate, Time = akt.Document.DocTime },
                    AktNumber = new AktNumber { Number = akt.Document.AktInfo.Number, Date = akt.Document.AktInfo.Date },
                    Acceptor = new Acceptor
                    {
                        Date = now.ToString("dd.MM.yyyy"),
                        AcceptorSignature = new AcceptorSignature
                        {
                            Title = secondPartInfo.Position,
                            PersonName = new PersonName { FamilyName = secondPartInfo.LastName, Name = secondPartInfo.FirstName, MiddleName = secondPartInfo.SecondName }
                        }
                    }
                },
                Signer = new Ru.TorvaTro.Nalog.DP_AKTPRM.v5_01.Signer
                {
                    Item = new SignerUL
                    {
                        Inn = ClientInfo.INN,
                        Title = signer.UserPosition,
                        PersonName = new PersonName { FamilyName = signer.LastName, Name = signer.FirstName, MiddleName = signer.SecondName }
                    }
                }
            };
            // Only serializes; signing and sending happen in SendSecondPart.
            return zakt.SerializeToByteArray();
        }

        public override void SendSecondPart(string secondPartName, DocumentModel baseDoc, POKInfo secondPartInfo)
        {
            // baseDoc.FileId becomes the parent id that the sent reply is attached to.
            SendSecondPart(secondPartName, GetSecondPart(secondPartName, baseDoc, secondPartInfo), baseDoc.FileId);
        }

        public override void SendSecondPart(string secondPartName, byte[] secondPartContent, string parentDocId)
        {
            // StructedDocAction reads the format version from the XML, signs and sends the reply
            // as an AnswerTicket, and only then marks the parent as signed by both; if sending
            // throws, the status is left as it was.
            StructedDocAction.SendSecondPart(clientProfile, set, secondPartName, secondPartContent, parentDocId);
        }

        public override void WriteSecondPart(IOperator oper, DocumentModel ticketModel, bool isCheckSign)
        {
            // The received title gets its signature checked, is stored in the local database as an
            // AnswerTicket, and its parent is marked as signed by both sides.
            StructedDocAction.WriteSecondPart(clientProfile, ticketModel);
        }
    }
}
