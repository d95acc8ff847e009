using System;
using CriptoApiExt;
using NLog;
using Client.Models;
using Client.Classes;

namespace Client
{
    /// <summary>
    /// Класс для работы уведомлениями об извещении.
    /// </summary>
    public class Notification
    {
        /// <summary>
        /// Установки пользователя
        /// </summary>
        private readonly Set @set;

        private readonly IClientProfile clientProfile = null;

        #region Constructors

        public Notification(IClientProfile clientProfile, Set @set)
        {
            this.clientProfile = clientProfile;
            this.@set = @set;
        }

        #endregion

        /// <summary>
        /// Upper limits on main tickets per document kind: seven for invoices, three for other
        /// documents, one for binary documents.
        /// </summary>
        public static int MaxMainTicketsForInvoice { get { return 7; } }
        public static int MaxMainTicketsForOther { get { return 3; } }
        public static int MaxMainTicketsForBinarySS { get { return 1; } }

        internal DocumentModel GetNoticeContentAndSign(string docId)
        {
            DocumentModel docModel = new DocumentModel();

            // Content and signature are fetched in two separate calls; the model holds nothing
            // else.
            docModel.FileContent = clientProfile.Operator._GetContent(docId);

            docModel.Signature = clientProfile.Operator._GetSignature(docId);

            return docModel;
        }

        internal void SendDocReceipt(string parentDocId, string receiptId, string receiptName, byte[] receiptData, byte[] receiptSignature, string receiptType)
        {
            string mchd = Mchd();
            clientProfile.Operator._SendDocReceiptMchd(parentDocId, receiptId, receiptName, receiptData, receiptSignature, receiptType, mchd);
        }

        /// <summary>
        /// МЧД, по которой отправляется подписанное пользователем: обязательна при сертификате физического лица, иначе null
        /// </summary>
        internal string Mchd()
        {
            CryptoAction crypto = new CryptoAction();
            // A certificate issued to an individual cannot sign on its own behalf, so a power of
            // attorney is required; other certificates send a null one.
            var isFizikCert = crypto.IsFizikCertificate(@set);

            string mchd = null;
            if (isFizikCert)
            {
                mchd = @set.Mchd;
                // Fails before anything is sent, so no receipt leaves without the power of
                // attorney it needs.
                if(string.IsNullOrEmpty(mchd))
                    throw new ClientException("Не указана МЧД при подписи сертификатом физического лица");
            }
            return mchd;
        }

        /// <summary>
        /// Получает список квитанций по указанном исходному документу.
        /// </summary>
        /// <param name="docId">Идентификатор исходного документа.</param>
        /// <returns>Список квитанций по указанном исходному документу.</returns>
        internal string[] GetAllNotifications(string docId)
        {
            return clientProfile.Operator._GetDocReceiptList(docId);
        }

        /// <summary>
        /// Посылает сырые бинарные данные в качестве квитанции адресной части документа (например, отказ в проверке сертификата)
        /// </summary>
        /// <param name="fileName">Имя файла квитанции</param>
        /// <param name="rawBin">Сырые бинарные данные уже подготовленные для сохранения (без имени).</param>
        /// <param name="parentDocId">Идентификатор родительского документа</param>
        /// <param name="answerType">Тип квитанции</param>
        internal void SendAnswerRaw(string fileName, byte[] rawBin, string parentDocId, DocType answerType)
        {
            DateTime createDate = DateTime.Now;

            CryptoAction crypto = new CryptoAction();
            // Settings are reloaded so the signing certificate reflects the user's current choice
            // rather than values read at construction.
            @set.Load();
            string certHash = crypto.GetClientCertificateHash(@set);
            // The signature covers rawBin, which is sent with it and kept locally in full below.
            byte[] sig = crypto.Sign(rawBin, certHash, true);

            // One identifier serves both the sent receipt and the local record; it is upper-cased
            // only for the local copy.
            Guid FileId = Guid.NewGuid();

            // Sending precedes the local save, so a failed send leaves no local ticket claiming an
            // answer went out.
            SendDocReceipt(parentDocId, FileId.ToString(), fileName, rawBin, sig, DocDesc.GetTypeString(answerType));

            DocumentModel docModel = new DocumentModel();
            docModel.FileName = fileName;
            docModel.CreateDate = createDate;
            docModel.ParentId = parentDocId;
            docModel.FileContent = rawBin;
            docModel.Signature = sig;
            // Marked correct without verification because this client produced the signature
            // itself a few lines above.
            docModel.IsSignCorrect = true;
            docModel.TicketType = AllTicketsTypes.AnswerTicket;
            docModel.FileId = FileId.ToString().ToUpper();
            clientProfile.IData.AddTicketToLDB(docModel);
        }

        public NotificationSetModel GetNotificationSet()
        {
            return clientProfile.Operator.GetNotificationSet();
        }

        public bool SetNotificationSet(NotificationSetModel notifSet)
        {
            return clientProfile.Operator.SetNotificationSet(notifSet);
        }
    }
}
