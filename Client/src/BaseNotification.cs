using System;
using System.Globalization;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Client.Models;
using Ru.TorvaTro.Nalog;
using Ru.TorvaTro.Nalog.Common;
using Ru.TorvaTro.Nalog.Pdf;

namespace Client
{
    /// <summary>
    /// Общий предок обработчиков квитанций и извещений
    /// </summary>
    public class BaseNotification
    {
        /// <summary>
        /// Имя файла квитанции R_T_A_O_GGGGMMDD_N (A - получатель, O - отправитель, N - идентификатор файла)
        /// </summary>
        protected static string MakeFileName(string r_t, string recipientId, string senderId, Guid fileId)
        {
            return new FileNameStruct(r_t, recipientId, senderId, DateTime.Now.ToString("yyyyMMdd"), fileId.ToString()).ToString();
        }

        /// <summary>
        /// Сертификат, которым пользователь подписывает квитанции
        /// </summary>
        protected static X509Certificate2 SignerCertificate(Set set)
        {
            CryptoAction crypto = new CryptoAction();
            return crypto.GetCertificate(crypto.GetClientCertificateHash(set));
        }

        /// <summary>
        /// ФИО подписанта из сертификата: фамилия (SN) и имя с отчеством (G), иначе из CN
        /// </summary>
        protected static PersonName SignerName(X509Certificate2 cert)
        {
            SignData signer = new CryptoAction().GetSigner(cert.RawData, null);
            if (signer.LastName == null || signer.FirstName == null)
            {
                string[] cn = cert.GetNameInfo(X509NameType.SimpleName, false).Split(new[] { ' ' }, 3);
                return new PersonName { FamilyName = cn[0], Name = cn.Length > 1 ? cn[1] : cn[0], MiddleName = cn.Length > 2 ? cn[2] : null };
            }
            return new PersonName { FamilyName = signer.LastName, Name = signer.FirstName, MiddleName = signer.SecondName };
        }

        /// <summary>
        /// Должность подписанта из сертификата (T)
        /// </summary>
        protected static string SignerTitle(X509Certificate2 cert)
        {
            return new CryptoAction().GetSigner(cert.RawData, null).UserPosition ?? "Уполномоченное лицо";
        }

        /// <summary>
        /// Проверяет подпись полученной квитанции; неверная подпись только снимает признак IsSignCorrect
        /// </summary>
        protected static void CheckTicketSign(DocumentModel ticketModel)
        {
            ticketModel.IsSignCorrect = new CryptoAction().IsSignatureCorrect(ticketModel.FileContent, ticketModel.Signature);
        }

        /// <summary>
        /// Тип подтверждения оператора: тот из types, под которым его идентификатор записан у документа
        /// </summary>
        protected static void SetTicketType(DocumentModel ticketModel, DocumentModel doc, params AllTicketsTypes[] types)
        {
            if (doc.ExistingTickets == null)
                return;
            foreach (AllTicketsTypes type in types)
            {
                string id;
                if (doc.ExistingTickets.TryGetValue(type, out id) && string.Equals(ticketModel.FileId, id, StringComparison.OrdinalIgnoreCase))
                {
                    ticketModel.TicketType = type;
                    return;
                }
            }
        }

        /// <summary>
        /// Дата и время из квитанции ("ДД.ММ.ГГГГ", "ЧЧ.ММ.СС"); не разобранные - DateTime.MinValue
        /// </summary>
        protected static DateTime TicketDate(string date, string time)
        {
            DateTime result;
            DateTime.TryParseExact(date + " " + time, "dd.MM.yyyy HH.mm.ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out result);
            return result;
        }

        /// <summary>
        /// Подписывает квитанцию сертификатом пользователя, отправляет ее оператору к документу parentDocId
        /// и сохраняет в локальной БД
        /// </summary>
        /// <returns>Квитанция, как она сохранена</returns>
        protected internal static DocumentModel SignAndSend(IClientProfile clientProfile, Set set, string parentDocId, Guid fileId, string fileName,
                                                            byte[] xml, AllTicketsTypes ticketType, string formatVersion)
        {
            CryptoAction crypto = new CryptoAction();
            byte[] sig = crypto.Sign(xml, crypto.GetClientCertificateHash(set), true);

            new Notification(clientProfile, set).SendDocReceipt(parentDocId, fileId.ToString(), fileName + ".xml", xml, sig,
                new FileNameStruct(fileName).R_T);

            DocumentModel ticket = new DocumentModel();
            ticket.FileId = fileId.ToString();
            ticket.ParentId = parentDocId;
            ticket.FileName = fileName + ".xml";
            ticket.FileContent = xml;
            ticket.Signature = sig;
            ticket.IsSignCorrect = true;
            ticket.CreateDate = DateTime.Now;
            ticket.TicketType = ticketType;
            ticket.FormatVersion = formatVersion;
            clientProfile.IData.AddTicketToLDB(ticket);
            return ticket;
        }

        /// <summary>
        /// Печатная форма квитанции; подпись передается, только если подписи показываются (AuthInfo.ShowSign)
        /// </summary>
        protected virtual AbstractRender Render(byte[] xml, byte[] sign, ClientData clientData, string docTypeName, string baseDoc)
        {
            return null;
        }

        public virtual void ShowDocPDF(byte[] xml, byte[] sign, ClientData clientData, string docTypeName, string baseDoc, IWin32Window owner)
        {
            Render(xml, AuthInfo.ShowSign ? sign : null, clientData, docTypeName, baseDoc).Display(owner);
        }

        public virtual byte[] SavePDF(byte[] xml, byte[] sign, ClientData clientData, string docTypeName, string baseDoc)
        {
            return Render(xml, AuthInfo.ShowSign ? sign : null, clientData, docTypeName, baseDoc).Save();
        }

        /// <summary>
        /// Имя файла (ИдФайл) полученного документа или квитанции без расширения
        /// </summary>
        protected static string ReceivedFileName(DocumentModel received)
        {
            if (!string.IsNullOrEmpty(received.FileName))
                return Path.GetFileNameWithoutExtension(received.FileName);
            return Ru.TorvaTro.Xml.Util.DeserializeXmlToClass<Xml_Base_Class>(received.FileContent).IdFile;
        }
    }

    /// <summary>
    /// Base handler of dispatch confirmations (ДП_ПДОТПР); the version classes override the operations.
    /// </summary>
    public class BasePDOTPR : BaseNotification
    {
        public BasePDOTPR(IClientProfile clientProfile, Set set)
        {
        }

        public virtual void Write(IOperator oper, DocumentModel ticketModel, DocumentModel doc, bool isCheckSign)
        {
        }

        public virtual TicketInfo Deserialize(byte[] ticketContent)
        {
            return null;
        }
    }

    /// <summary>
    /// Base handler of receipt confirmations (ДП_ПДПОЛ); the version classes override the operations.
    /// </summary>
    public class BasePDPOL : BaseNotification
    {
        public BasePDPOL(IClientProfile clientProfile, Set set)
        {
        }

        public virtual void Write(IOperator oper, DocumentModel ticketModel, DocumentModel doc, bool isCheckSign)
        {
        }

        public virtual TicketInfo Deserialize(byte[] ticketContent)
        {
            return null;
        }
    }

    /// <summary>
    /// Base handler of annulment proposals (ДП_ПРАННУЛ).
    /// </summary>
    public class BasePRANNUL : BaseNotification
    {
        public BasePRANNUL(IClientProfile clientProfile, Set set)
        {
        }

        /// <summary>
        /// Записывает полученное предложение об аннулировании в локальную БД
        /// </summary>
        public virtual void Write(IOperator oper, DocumentModel ticketModel, DocumentModel doc, bool isCheckSign)
        {
        }

        /// <summary>
        /// Отправляет получателю документа предложение об аннулировании с текстом причины
        /// </summary>
        public virtual DocumentModel SendPrannul(DocumentModel doc, string text, OrgModel orgModel)
        {
            return null;
        }
    }

    /// <summary>
    /// Base handler of clarification notices (ДП_УВУТОЧ).
    /// </summary>
    public class BaseUVUTOCH : BaseNotification
    {
        public BaseUVUTOCH(IClientProfile clientProfile, Set set)
        {
        }

        /// <summary>
        /// Записывает полученное уведомление об уточнении в локальную БД
        /// </summary>
        public virtual void Write(IOperator oper, DocumentModel ticketModel, DocumentModel doc, bool isCheckSign)
        {
        }

        /// <summary>
        /// Отправляет отправителю полученного документа уведомление об уточнении с текстом
        /// </summary>
        public virtual DocumentModel SendUvutoch(DocumentModel doc, string text, OrgModel orgModel)
        {
            return null;
        }
    }

    /// <summary>
    /// Base handler of error notices (ДП_ОШИБКА).
    /// </summary>
    public class BaseError : BaseNotification
    {
        public BaseError(IClientProfile clientProfile, Set set)
        {
        }

        /// <summary>
        /// Записывает полученное от оператора сообщение об ошибке в локальную БД
        /// </summary>
        public virtual void Write(IOperator oper, DocumentModel ticketModel, DocumentModel doc, bool isCheckSign)
        {
        }
    }
}
