using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Client.Models;
using Ru.TorvaTro.Nalog;
using Ru.TorvaTro.Xml;

namespace Client.Classes.DocumentRealization
{
    /// <summary>
    /// Общее для классов структурированных документов: реквизиты для модели и вторая часть
    /// (титул покупателя, заказчика), которая отправляется оператору квитанцией к документу и хранится
    /// в ЛБД как ответ на документ (AllTicketsTypes.AnswerTicket)
    /// </summary>
    internal static class StructedDocAction
    {
        /// <summary>
        /// Статус документа, подписанного второй стороной (FileReceiveStatuses, FileSendStatuses)
        /// </summary>
        private const int SignedByBothStatus = 3;

        public static string ProgramVersion
        {
            get { return "Client " + typeof(StructedDocAction).Assembly.GetName().Version; }
        }

        /// <summary>
        /// Дата документа ФНС (ДД.ММ.ГГГГ); другое значение оставляет дату модели
        /// </summary>
        public static void SetDocDate(DocumentModel doc, string date)
        {
            DateTime docDate;
            if (DateTime.TryParseExact(date, "dd.MM.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out docDate))
                doc.DocDate = docDate;
        }

        public static string Summ(decimal value)
        {
            return value.ToString("0.00", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Сумма значений XML (разделитель - точка); null, если значений нет
        /// </summary>
        public static string Summ(IEnumerable<string> values)
        {
            var numbers = values.Where(v => !string.IsNullOrEmpty(v)).ToList();
            if (numbers.Count == 0)
                return null;
            return Summ(numbers.Sum(v => decimal.Parse(v, CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// Имя файла второй части документа: она идет от получателя документа к его отправителю
        /// </summary>
        public static string SecondPartName(string r_t, DocumentModel baseDoc)
        {
            FileNameStruct name = NalogAction.ParseFileName(baseDoc.FileName);
            return new FileNameStruct(r_t, name.O, name.A, DateTime.Now.ToString("yyyyMMdd"), Guid.NewGuid().ToString()).ToString();
        }

        /// <summary>
        /// Подписант второй части - владелец сертификата пользователя
        /// </summary>
        public static SignData GetSigner(Set set)
        {
            return new CryptoWorkflow().GetCertInfo(true, set);
        }

        /// <summary>
        /// Подписывает вторую часть, отправляет ее оператору квитанцией к документу parentDocId
        /// и записывает в ЛБД
        /// </summary>
        public static void SendSecondPart(IClientProfile clientProfile, Set set, string secondPartName, byte[] content, string parentDocId)
        {
            string formatVersion = Util.DeserializeXmlToClass<Xml_Base_Class>(content).FormatVersion;
            BaseNotification.SignAndSend(clientProfile, set, parentDocId, Guid.NewGuid(), secondPartName, content, AllTicketsTypes.AnswerTicket, formatVersion);
            clientProfile.IData.UpdateDocStatus(SignedByBothStatus, parentDocId);
        }

        /// <summary>
        /// Записывает в ЛБД вторую часть, полученную от контрагента, с результатом проверки ее подписи
        /// </summary>
        public static void WriteSecondPart(IClientProfile clientProfile, DocumentModel ticketModel)
        {
            ticketModel.IsSignCorrect = new CryptoAction().IsSignatureCorrect(ticketModel.FileContent, ticketModel.Signature);
            ticketModel.TicketType = AllTicketsTypes.AnswerTicket;
            clientProfile.IData.AddTicketToLDB(ticketModel);
            clientProfile.IData.UpdateDocStatus(SignedByBothStatus, ticketModel.ParentId);
        }
    }
}
