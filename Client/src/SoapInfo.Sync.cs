/*
 * Reads a document's details from the additional-info service and turns them into a DocumentModel.
 * It also marks documents at the operator as saved in the local database. Most fields are copied
 * one to one. The exceptions are the parsed date, the two organizations, the read flag, and the
 * receipts, which become two dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Client.Models;

namespace Client
{
    public partial class SoapInfo : IOperator
    {
        /// <summary>
        /// Сведения о документе у оператора (реквизиты, стороны, квитанции, метка версии)
        /// </summary>
        public DocumentModel GetDocumentInfo(string docId)
        {
            // The reply passes through CheckAdd first; DocInfo is then used without a null check.
            var info = CheckAdd(additionalInfo.GetDocumentInfo(login, password, docId)).DocInfo;
            // Receives the parsed document date. A date not written exactly as two-digit day,
            // two-digit month and four-digit year, such as one with a single-digit day, leaves
            // DocDate at DateTime.MinValue.
            DateTime docDate;
            // IsLooked is true only when the flags are present and Read is set.
            var doc = new DocumentModel
            {
                FileId = info.Id,
                ParentId = info.ParentId,
                FileName = info.FileName,
                DocType = DocDesc.GetTypeEnum(info.Type),
                Function = info.Function,
                SubType = info.SubType,
                Status = info.StatusId,
                StatusDescription = info.StatusDescription,
                IsSender = info.IsSender,
                CompanySender = info.SenderId,
                CompanyReceiver = info.RecipientId,
                CreateDate = info.CreateDate,
                SendDate = info.SendDate,
                ReceiveDate = info.DeliveryDate,
                NeedSecondSign = info.NeedSecondSignature,
                TimeStamp = info.RowVersion,
                Number = info.Number,
                DocDate = DateTime.TryParseExact(info.Date, "dd.MM.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out docDate) ? docDate : DateTime.MinValue,
                SummCost = info.SummWithoutVat,
                SummNalog = info.Vat,
                SummCostAll = info.SummWithVat,
                CompanySenderDetails = OrgOf(info.SenderOrgInfo),
                CompanyReceiverDetails = OrgOf(info.ReceiptorOrgInfo),
                IsLooked = info.Flags != null && info.Flags.Read
            };
            // The party names are taken from the organization details and become null when the
            // service sent no details for that side.
            doc.CompanySenderName = doc.CompanySenderDetails == null ? null : doc.CompanySenderDetails.CompanyName;
            doc.CompanyReceiverName = doc.CompanyReceiverDetails == null ? null : doc.CompanyReceiverDetails.CompanyName;

            // Missing receipts are replaced by an empty Receipts object, so both dictionaries
            // always receive every key.
            var r = info.Receipts ?? new AdditionalInfo.Receipts();
            // Each ticket type maps to its receipt field. The keys are fixed, so callers must look
            // at the value, not at whether the key exists.
            doc.ExistingTickets = new Dictionary<AllTicketsTypes, string>
            {
                { AllTicketsTypes.ConfirmPolDoc, r.pod_pol_sf },
                { AllTicketsTypes.IzvPol, r.izv_pol_sf },
                { AllTicketsTypes.ConfirmOtpDoc, r.pod_otp_sf },
                { AllTicketsTypes.ConfirmPolIzv, r.pod_izv_pol_sf_pol },
                { AllTicketsTypes.ConfirmOtprIzv, r.pod_izv_pol_sf },
                { AllTicketsTypes.ConfirmPolUvutoch, r.pod_uvutoch_pol_sf_pol },
                { AllTicketsTypes.ConfirmOtprUvutoch, r.pod_uvutoch_pol_sf },
                { AllTicketsTypes.ConfirmPolPok, r.pod_pol_pok },
                { AllTicketsTypes.ConfirmOtprPok, r.pod_otp_pok },
                { AllTicketsTypes.AnswerTicket, r.pr_annul_answer }
            };
            // The notice keys are the receipt field names themselves.
            doc.ExistingNotices = new Dictionary<string, string>
            {
                { "izv_pod_otp_sf", r.izv_pod_otp_sf },
                { "izv_pod_pol_sf", r.izv_pod_pol_sf },
                { "izv_pod_izv_pol_sf", r.izv_pod_izv_pol_sf }
            };
            return doc;
        }

        /// <summary>
        /// Returns null for null input, so an absent party gives null details and, through the
        /// lines above, a null name.
        /// </summary>
        private static OrgModel OrgOf(AdditionalInfo.OrgInfoBase org)
        {
            if (org == null)
                return null;
            return new OrgModel { CompanyId = org.Id, CompanyName = org.Name, INN = org.Inn, KPP = org.Kpp };
        }

        /// <summary>
        /// Отмечает у оператора, что документы сохранены в локальной БД
        /// </summary>
        public void SetDocsInLDB(string[] docIds)
        {
            // Only the check of the reply matters; nothing from it is returned.
            CheckAdd(additionalInfo.SetDocsInLDB(login, password, docIds));
        }
    }
}
