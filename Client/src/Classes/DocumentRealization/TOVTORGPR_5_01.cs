/*
 * Reads a seller-title goods-transfer XML (DP_TOVTORGPR 5.01) from torgModel.FileContent and
 * copies its number, date, party names and three totals onto that same model. Deserialize first
 * hands header values from the parsed file to CheckXMLDoc together with torgModel and then fills.
 * DeserializeFileFromLDB skips that check and only fills. Both parse the content afresh through
 * Load, so nothing parsed is kept between calls. ParticipantName turns a participant's
 * identification choice into a single display string or null.
 */
using Client.Models;
using Ru.TorvaTro.Nalog.DP_TOVTORGPR;
using Ru.TorvaTro.Nalog.DP_TOVTORGPR.v5_01;
using Ru.TorvaTro.Xml;

namespace Client.Classes.DocumentRealization
{
    /// <summary>
    /// Документ о передаче товара (ТОРГ-12), титул продавца DP_TOVTORGPR версии 5.01
    /// </summary>
    public class TOVTORGPR_5_01 : BaseTorg12
    {
        private readonly Set set = null;

        public TOVTORGPR_5_01(IClientProfile clientProfile, DocumentModel torgModel, Set set)
            : base(clientProfile, torgModel)
        {
            this.set = set;
        }

        public override void Deserialize()
        {
            var torg = Load();
            var transfer = torg.Document.DocumentInfoGoodsTransferExcept.DocumentInfoGoodsTransfer;
            // The header values read from the file go to CheckXMLDoc before Fill overwrites
            // Number, the date and the names on torgModel, so the check sees the model as it was
            // before this parse.
            CheckXMLDoc(torgModel, torg.FileId, torg.EdoMembersInfo.SenderId, torg.EdoMembersInfo.RecipientId, transfer.DocumentDateAndNumber.Date,
                transfer.DocumentDateAndNumber.Number, ParticipantName(transfer.EconomicLifeFact1Content.Buyer), ParticipantName(transfer.EconomicLifeFact1Content.Seller));
            Fill(torg);
        }

        public override void DeserializeFileFromLDB()
        {
            // Same parse and fill as Deserialize, but without the CheckXMLDoc step.
            Fill(Load());
        }

        private DP_TOVTORGPR_v5_01 Load()
        {
            return Util.DeserializeXmlToClass<DP_TOVTORGPR_v5_01>(torgModel.FileContent);
        }

        private void Fill(DP_TOVTORGPR_v5_01 torg)
        {
            // Number, date and both parties come from the goods-transfer section; the totals come
            // from the second economic-life-fact section.
            var transfer = torg.Document.DocumentInfoGoodsTransferExcept.DocumentInfoGoodsTransfer;
            var total = torg.Document.DocumentInfoGoodsTransferExcept.EconomicLifeFact2Content.Total;
            torgModel.Number = transfer.DocumentDateAndNumber.Number;
            StructedDocAction.SetDocDate(torgModel, transfer.DocumentDateAndNumber.Date);
            // The seller is stored as the sending company and the buyer as the receiving company.
            torgModel.CompanySenderName = ParticipantName(transfer.EconomicLifeFact1Content.Seller);
            torgModel.CompanyReceiverName = ParticipantName(transfer.EconomicLifeFact1Content.Buyer);
            // All three amounts (without VAT, the VAT itself, with VAT) are converted through
            // StructedDocAction.Summ.
            torgModel.SummCost = StructedDocAction.Summ(total.CostWithoutVAT);
            torgModel.SummNalog = StructedDocAction.Summ(total.VATAmount);
            torgModel.SummCostAll = StructedDocAction.Summ(total.CostWithVAT);
        }

        private static string ParticipantName(EconomicLifeFactParticipantInfo participant)
        {
            // A missing participant or a missing identification block yields null instead of an
            // exception.
            if (participant == null || participant.IdentificationInformation == null)
                return null;
            var value = participant.IdentificationInformation.Value;
            // An organisation wraps either a Russian or a foreign organisation; the FullName of
            // whichever is present is returned, and any other kind gives null.
            if (value is OrganizationInfo)
            {
                var org = ((OrganizationInfo)value).Value;
                return org is RussianOrganizationInfo ? ((RussianOrganizationInfo)org).FullName
                    : org is ForeignOrganizationInfo ? ((ForeignOrganizationInfo)org).FullName : null;
            }
            // An individual entrepreneur and a natural person both carry a Fio; any other
            // identification kind gives null.
            var fio = value is IpInfo ? ((IpInfo)value).Fio : value is FlInfo ? ((FlInfo)value).Fio : null;
            // string.Join writes null parts as empty, and Trim removes only the outer spaces: with
            // Surname "A", FirstName "B" and no Patronymic the result is "A B", but a missing
            // FirstName leaves "A  C" with two inner spaces.
            return fio == null ? null : string.Join(" ", fio.Surname, fio.FirstName, fio.Patronymic).Trim();
        }
    }
}
