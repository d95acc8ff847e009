using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Client.Classes;
using Client.Models;
using Ru.TorvaTro.Nalog;
using Ru.TorvaTro.Xml;

namespace Client
{
    /// <summary>
    /// Шаги обновления данных ИС Абонент с сервера оператора, которые выполняет UpdateWorker:
    /// сведения о новых документах, их содержимое и подписи, запись в ЛБД, проверка подписей,
    /// квитанции и метка синхронизации
    /// </summary>
    public class DataRenewer
    {
        private readonly IClientProfile clientProfile = null;
        private readonly IWorkResultsReceiver workRecv = null;
        private Set set = null;
        private OrgModel orgModel = null;

        /// <summary>
        /// Документы, взятые в работу в текущей сессии обновления
        /// </summary>
        private readonly List<string> queue = new List<string>();

        public DataRenewer(IClientProfile clientProfile, IWorkResultsReceiver workRecv, Set set)
        {
            this.clientProfile = clientProfile;
            this.workRecv = workRecv;
            this.set = set;
        }

        public void UpdateSettings(Set set)
        {
            this.set = set;
        }

        /// <summary>
        /// Данные своей организации, от имени которой отправляются квитанции
        /// </summary>
        public void SetOrgData(OrgModel orgModel)
        {
            this.orgModel = orgModel;
        }

        /// <summary>
        /// Сбрасывает очередь документов сессии обновления
        /// </summary>
        public void CleanQueue()
        {
            lock (queue)
            {
                queue.Clear();
            }
        }

        public void FillResultCollection(List<DocumentModel> resultCollection, List<DocumentModel> content)
        {
            if (content != null)
                resultCollection.AddRange(content);
        }

        /// <summary>
        /// Сведения о документах у оператора; документы, уже взятые в работу в этой сессии, пропускаются
        /// </summary>
        public List<DocumentModel> GetBaseInfo(string[] docIds, bool isPutSign, CancellationTokenSource cts)
        {
            List<DocumentModel> docs = new List<DocumentModel>();
            foreach (var docId in docIds)
            {
                if (cts.Token.IsCancellationRequested)
                    break;
                lock (queue)
                {
                    if (queue.Contains(docId))
                        continue;
                    queue.Add(docId);
                }

                workRecv.ShowComment("Получение сведений о документе " + docId);
                DocumentModel doc = clientProfile.Operator.GetDocumentInfo(docId);
                doc.Status = GetLocalStatus(doc);
                docs.Add(doc);
            }
            return docs;
        }

        /// <summary>
        /// Статус документа в ЛБД (FileReceiveStatuses / FileSendStatuses) по статусу у оператора
        /// (1 - создан, 2 - отправлен, 3 - доставлен)
        /// </summary>
        private static int GetLocalStatus(DocumentModel doc)
        {
            if (!doc.IsSender)
                return doc.NeedSecondSign ? 2 : 1;
            return doc.Status > 1 ? 1 : 0;
        }

        /// <summary>
        /// Загружает содержимое и подпись документов
        /// </summary>
        public List<DocumentModel> LoadDocSignature(List<DocumentModel> docs, bool isPutSign, CancellationTokenSource cts)
        {
            List<DocumentModel> result = new List<DocumentModel>();
            foreach (var doc in docs)
            {
                if (cts.Token.IsCancellationRequested)
                    break;
                workRecv.ShowComment("Загрузка документа " + (doc.FileName ?? doc.FileId));
                doc.FileContent = clientProfile.Operator._GetContent(doc.FileId);
                doc.IsFileContentExists = doc.FileContent != null;
                doc.Signature = clientProfile.Operator._GetSignature(doc.FileId);
                doc.FormatVersion = ReadFormatVersion(doc.FileContent);
                result.Add(doc);
            }
            return result;
        }

        /// <summary>
        /// Загружает содержимое и подпись документов и записывает их в ЛБД
        /// </summary>
        public List<DocumentModel> LoadDocDataAndSignature(List<DocumentModel> docs, bool isPutSign, CancellationTokenSource cts)
        {
            var result = LoadDocSignature(docs, isPutSign, cts);
            SetDocsInLDB(result, cts.Token);
            return result;
        }

        /// <summary>
        /// Версия формата (ВерсФорм) XML-документа ФНС; null - содержимое не XML
        /// </summary>
        private static string ReadFormatVersion(byte[] content)
        {
            if (content == null)
                return null;
            try
            {
                return Util.DeserializeXmlToClass<Xml_Base_Class>(content).FormatVersion;
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }

        /// <summary>
        /// Записывает документы в ЛБД и отмечает это у оператора
        /// </summary>
        public void SetDocsInLDB(List<DocumentModel> docs, CancellationToken token)
        {
            if (docs == null)
                return;
            List<string> stored = new List<string>();
            foreach (var doc in docs)
            {
                if (token.IsCancellationRequested)
                    break;
                clientProfile.IData.SetDocInLDB(doc);
                stored.Add(doc.FileId);
            }
            if (stored.Count > 0)
                clientProfile.Operator.SetDocsInLDB(stored.ToArray());
        }

        /// <summary>
        /// Проверяет подписи документов и записывает результат в ЛБД
        /// </summary>
        public void CheckSignOnly(List<DocumentModel> docs, bool isPutSign, CancellationToken token)
        {
            if (docs == null)
                return;
            CryptoAction crypto = new CryptoAction();
            foreach (var doc in docs)
            {
                if (token.IsCancellationRequested)
                    break;
                doc.IsSignCorrect = crypto.IsSignatureCorrect(doc.FileContent, doc.Signature);
                clientProfile.IData.SetSignCorrect(doc.FileId, doc.IsSignCorrect);
            }
        }

        /// <summary>
        /// Загружает новые квитанции к документам и, если так задано в настройках, отправляет
        /// извещения о получении входящих документов и подтверждений оператора
        /// </summary>
        public List<DocumentModel> GetAndSendTickets(List<DocumentModel> docs, bool isPutSign, CancellationTokenSource cts)
        {
            List<DocumentModel> result = new List<DocumentModel>();
            NotificationFactory factory = new NotificationFactory();
            foreach (var doc in docs)
            {
                if (cts.Token.IsCancellationRequested)
                    break;

                foreach (var ticketId in clientProfile.Operator._GetDocReceiptList(doc.FileId) ?? new string[0])
                {
                    if (!clientProfile.IData.IsTicketInLDB(ticketId))
                        WriteTicket(factory, doc, ticketId, isPutSign);
                }

                if (isPutSign && set.AutoSendIzvPolSF && doc.FormatVersion != null && doc.ExistingTickets != null)
                    SendNotices(factory.CreateIZVPOL(doc, clientProfile, set), doc, cts);
                result.Add(doc);
            }
            return result;
        }

        /// <summary>
        /// Извещения о получении, которых еще нет у оператора: получатель - на документ, на подтверждение даты
        /// получения и на подтверждение отправки своего извещения; отправитель - на подтверждение даты отправки
        /// </summary>
        private void SendNotices(BaseIZVPOL izv, DocumentModel doc, CancellationTokenSource cts)
        {
            if (doc.IsSender)
            {
                if (doc.ExistingTickets[AllTicketsTypes.ConfirmOtpDoc] != null && doc.ExistingNotices["izv_pod_otp_sf"] == null)
                    izv.SendIzvFromSender(doc, workRecv, orgModel, cts);
                return;
            }
            if (doc.ExistingTickets[AllTicketsTypes.IzvPol] == null)
                izv.SendIzvPolDoc(doc, workRecv, orgModel);
            if (doc.ExistingTickets[AllTicketsTypes.ConfirmPolDoc] != null && doc.ExistingNotices["izv_pod_pol_sf"] == null)
                izv.SendIzvPolComfirmReceiver(doc, workRecv, orgModel, cts);
            string confirmation = doc.ExistingTickets[AllTicketsTypes.ConfirmOtprIzv];
            if (confirmation != null && doc.ExistingNotices["izv_pod_izv_pol_sf"] == null)
            {
                DocumentModel finalNotif = new Notification(clientProfile, set).GetNoticeContentAndSign(confirmation);
                finalNotif.FileId = confirmation;
                finalNotif.ParentId = doc.FileId;
                izv.SendFinalIzvFromReceiver(finalNotif, workRecv, orgModel, cts);
            }
        }

        /// <summary>
        /// Загружает квитанцию (или вторую часть документа - титул покупателя, заказчика) и передает ее
        /// обработчику ее вида, который записывает ее в ЛБД
        /// </summary>
        private void WriteTicket(NotificationFactory factory, DocumentModel doc, string ticketId, bool isCheckSign)
        {
            DocumentModel ticket = clientProfile.Operator.GetDocumentInfo(ticketId);
            ticket.ParentId = doc.FileId;
            ticket.FileContent = clientProfile.Operator._GetContent(ticketId);
            ticket.Signature = clientProfile.Operator._GetSignature(ticketId);
            ticket.FormatVersion = ReadFormatVersion(ticket.FileContent);
            if (ticket.FormatVersion == null || ticket.FileName == null)
                return;

            var kind = ticket.FileName.ToUpperInvariant();
            if (kind.StartsWith("DP_PDPOL"))
                factory.CreatePDPOL(ticket, clientProfile, set).Write(clientProfile.Operator, ticket, doc, isCheckSign);
            else if (kind.StartsWith("DP_PDOTPR"))
                factory.CreatePDOTPR(ticket, clientProfile, set).Write(clientProfile.Operator, ticket, doc, isCheckSign);
            else if (kind.StartsWith("DP_IZVPOL"))
                factory.CreateIZVPOL(ticket, clientProfile, set).Write(clientProfile.Operator, ticket, doc, NalogAction.ParseFileName(ticket.FileName), isCheckSign);
            else if (kind.StartsWith("DP_UVUTOCH"))
                factory.CreateUVUTOCH(ticket, clientProfile, set).Write(clientProfile.Operator, ticket, doc, isCheckSign);
            else if (kind.StartsWith("DP_PRANNUL"))
                factory.CreatePRANNUL(clientProfile, set).Write(clientProfile.Operator, ticket, doc, isCheckSign);
            else if (kind.StartsWith("DP_ERROR"))
                factory.CreateERROR(ticket, clientProfile, set).Write(clientProfile.Operator, ticket, doc, isCheckSign);
            else if (kind.StartsWith("ON_") && kind.Contains("POK") || kind.StartsWith("DP_ZAKTPRM"))
                new DocumentFactory().ValidateAndCreate(doc, clientProfile, set).WriteSecondPart(clientProfile.Operator, ticket, isCheckSign);
        }

        /// <summary>
        /// Сохраняет метку версии документов; последняя из них становится меткой синхронизации
        /// </summary>
        public void UpdateDocTimestamp(bool isPutSign, IEnumerable<DocumentModel> docs)
        {
            foreach (var doc in docs)
                clientProfile.IData.UpdateTimeStamp(doc.FileId, doc.TimeStamp);
        }

        /// <summary>
        /// Обновляет один документ: сведения, содержимое, подпись, квитанции. Метка синхронизации
        /// не меняется: она не должна уйти вперед документов, еще не загруженных по порядку
        /// </summary>
        public void UpdateDoc(string docId, bool isPutSign)
        {
            CancellationTokenSource cts = new CancellationTokenSource();
            var docs = LoadDocDataAndSignature(GetBaseInfo(new[] { docId }, isPutSign, cts), isPutSign, cts);
            CheckSignOnly(docs, isPutSign, cts.Token);
            GetAndSendTickets(docs, isPutSign, cts);
            CleanQueue();
        }

        /// <summary>
        /// Повторно загружает и отправляет квитанции по документам, у которых их нет
        /// </summary>
        public void SendTicketsAgain(bool isPutSign, DateTime loadPeriod)
        {
            CancellationTokenSource cts = new CancellationTokenSource();
            var docIds = clientProfile.Operator._GetDocListMissTickets(50, set.AutoSendIzvPolSF, loadPeriod);
            if (docIds == null || docIds.Length == 0)
                return;
            GetAndSendTickets(LoadDocSignature(GetBaseInfo(docIds, isPutSign, cts), isPutSign, cts), isPutSign, cts);
            CleanQueue();
        }
    }
}
