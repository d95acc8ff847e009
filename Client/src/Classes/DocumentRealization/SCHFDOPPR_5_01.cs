/*
 * Maps an ON_SCHFDOPPR 5.01 invoice to the document model. Deserialize parses FileContent, passes
 * the ids, date, number and both party names to the base CheckXMLDoc, and then fills the number,
 * date, function, parties and totals; DeserializeFileFromLDB only fills them. Party names are
 * taken only from legal entities. PDF output uses one renderer, and a buyer reply received for the
 * document is stored through StructedDocAction.
 */
using System.Windows.Forms;
using Client.Models;
using Ru.TorvaTro.Nalog.Pdf;
using Ru.TorvaTro.Nalog.Pdf.UPD;
using Ru.TorvaTro.Xml;
using Seller = Ru.TorvaTro.Nalog.ON_SCHFDOPPR;

namespace Client.Classes.DocumentRealization
{
    /// <summary>
    /// Счет-фактура, УПД по формату 155 (ON_SCHFDOPPR) версии 5.01; титул покупателя - ON_SCHFDOPPOK 5.01
    /// </summary>
    public class SCHFDOPPR_5_01 : BaseSchf
    {
        private readonly Set set = null;

        public SCHFDOPPR_5_01(IClientProfile clientProfile, DocumentModel doc, Set set)
            : base(clientProfile, doc)
        {
            this.set = set;
        }

        public override void Deserialize()
        {
            var schf = Load();
            var info = schf.Document.SFaktInfo;
            // Buyer name is passed before seller name, the same receiver-then-sender order as in
            // the other document classes.
            CheckXMLDoc(doc, schf.Id, schf.InfoEdoMembers.IdSender, schf.InfoEdoMembers.IdReceiver, info.Date, info.Number,
                OrgName(info.BuyerInfo), OrgName(info.SellerInfo));
            Fill(schf);
        }

        public override void DeserializeFileFromLDB()
        {
            Fill(Load());
        }

        private Seller.ON_SCHFDOPPR_5_01 Load()
        {
            return Util.DeserializeXmlToClass<Seller.ON_SCHFDOPPR_5_01>(doc.FileContent);
        }

        private void Fill(Seller.ON_SCHFDOPPR_5_01 schf)
        {
            var info = schf.Document.SFaktInfo;
            doc.Number = info.Number;
            StructedDocAction.SetDocDate(doc, info.Date);
            doc.Function = schf.Document.Fuction.ToString();
            doc.CompanySenderName = OrgName(info.SellerInfo);
            doc.CompanyReceiverName = OrgName(info.BuyerInfo);
            var total = schf.Document.SFaktTableInfo.Total;
            // An unspecified CostWithoutVAL gives a null SummCost instead of "0.00".
            doc.SummCost = total.CostWithoutVALSpecified ? StructedDocAction.Summ(total.CostWithoutVAL) : null;
            // Only a decimal choice item for the tax total becomes a sum; any other item type
            // leaves SummNalog null.
            doc.SummNalog = total.SummVAL.Item is decimal ? StructedDocAction.Summ((decimal)total.SummVAL.Item) : null;
            // The grand total is always set, e.g. 500 becomes "500.00".
            doc.SummCostAll = StructedDocAction.Summ(total.TotalSumm);
        }

        /// <summary>
        /// Returns the full name of a legal entity (EdoMemberUL); any other participant kind, or a
        /// missing one, gives null.
        /// </summary>
        private static string OrgName(Seller.EdoMember member)
        {
            if (member == null || member.MemberIndentityInfo == null)
                return null;
            var org = member.MemberIndentityInfo.Item as Seller.EdoMemberUL;
            return org == null ? null : org.FullName;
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
        /// With AuthInfo.ShowSign off, the renderer gets null for both signatures; it expects the
        /// document's signature right after xml.
        /// </summary>
        private static AbstractRender Render(byte[] xml, byte[] answerXml, byte[] sign, byte[] answerSign, ClientData clientData)
        {
            return AuthInfo.ShowSign
                ? new ON_SCHFDOPPR_Render_5_01(xml, sign, answerXml, answerSign, clientData)
                : new ON_SCHFDOPPR_Render_5_01(xml, null, answerXml, null, clientData);
        }

        /// <summary>
        /// The received reply is signature-checked, saved as an AnswerTicket, and its parent is set
        /// to the signed-by-both status.
        /// </summary>
        public override void WriteSecondPart(IOperator oper, DocumentModel ticketModel, bool isCheckSign)
        {
            StructedDocAction.WriteSecondPart(clientProfile, ticketModel);
        }
    }
}
