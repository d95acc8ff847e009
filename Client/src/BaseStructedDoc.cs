using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Security;
using System.IO;
using Client.Classes;
using Client.Models;
using Ru.TorvaTro.Nalog.Pdf;
using Ru.TorvaTro.Nalog;

namespace Client
{
    ///<summary>
    /// Базовые методы для структурированных документов
    ///</summary>
    public class BaseStructedDoc
    {


        /// <summary>
        /// Base version produces an empty array rather than null, so callers that skip the override
        /// still get a usable, zero-length result.
        /// </summary>
        public virtual byte[] ChangeSigner(SignData signData)
        {
            return new byte[0];
        }


        /// <summary>
        /// Сравнить всех ли подписантов загружает платформа пользователю у которого устанавливаем инициалы
        /// </summary>
        public virtual bool IsSignerEquals(SignData signer)
        {
            return false;
        }

        /// <summary>
        /// Сравнить инициалы платформы и инициалы загруженного при загрузке контракта
        /// </summary>
        public virtual bool IsSignerInitialsEquals(SignData signer)
        {
            return false;
        }



        /// <summary>
        /// Проверка подписанта
        /// </summary>
        public bool CompareFields(ref SignData signer)
        {
            // The compared values come from the static DocAndCertDataModel, so the result depends
            // on whichever document last filled it.
            if (!string.Equals(signer.INN, DocAndCertDataModel.DocInn, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            else if (!string.Equals(signer.FirstName, DocAndCertDataModel.FirstDocName, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            else if (!string.Equals(signer.LastName, DocAndCertDataModel.LastDocName, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            else if (!string.Equals(signer.SecondName, DocAndCertDataModel.SecondDocName, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            else if (!string.Equals(signer.UserPosition, DocAndCertDataModel.DocTitle, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Проверка инициалов для документов где сертификаты с инициалами как на Реализации
        /// </summary>
        public bool CompareInitials(ref SignData signer)
        {
            if (!string.Equals(signer.LastName, DocAndCertDataModel.LastDocName, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            else if (!string.Equals(signer.FirstName, DocAndCertDataModel.FirstDocName, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            else if (!string.Equals(signer.SecondName, DocAndCertDataModel.SecondDocName, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            return true;
        }


        //парсинг XML документа,проверка инн продавца (отправителя) соответствует ли инн, введённоиу пользователем
        public virtual void CheckXMLDoc(DocumentModel doc, string docId, string senderId, string receiceId, string Date, string aktNumber, string companyExecutor)
        {
            FileNameStruct fileNameStruct = NalogAction.ParseFileName(doc.FileName);
            // docId is compared with the file name without its extension, so "ABC.xml" matches
            // docId "abc".
            if (string.Compare(docId, Path.GetFileNameWithoutExtension(doc.FileName), true) != 0)
            {
                throw new ClientException("Имя файла внутри XML отличается от полученного");
            }

            if (string.Compare(senderId, fileNameStruct.O, true) != 0)
            {
                throw new ClientException("ID отправителя внутри XML отличается от заданного в имени файла");
            }

            if (string.Compare(receiceId, fileNameStruct.A, true) != 0)
            {
                throw new ClientException("ID получателя внутри XML отличается от заданного в имени файла");
            }
            // A date that fails to parse is skipped without an error, and doc.DocDate keeps its
            // earlier value.
            DateTime tempDate = new DateTime();
            if (DateTime.TryParse(Date, out tempDate))
            {
                doc.DocDate = tempDate;
            }

            //Компания отправителя
            doc.CompanySenderName = companyExecutor;
        }


        //Вывод отчёта в PDF
        public virtual void ShowDocPDF(byte[] xml, System.Collections.Generic.List<byte[]> sign, ClientData clientData, IWin32Window owner)
        {

        }

        /// <summary>
        /// Вывод отчёта в PDF для контрактов
        /// </summary>
        public virtual void ShowDocPDF(byte[] xml, byte[] answerXml, System.Collections.Generic.List<byte[]> sign, byte[] answerSign, ClientData clientData, IWin32Window owner)
        {

        }

        /// <summary>
        /// Вывод отчёта в PDF для контрактов
        /// </summary>
        public virtual void ShowDocPDF(byte[] xml, byte[] answerXml, byte[] sign, byte[] answerSign, ClientData clientData, IWin32Window owner)
        {

        }

        /// <summary>
        /// Сохранение PDF  (Архив документов)
        /// </summary>
        public virtual byte[] SavePDF(byte[] xml, byte[] sign, ClientData clientData)
        {
            // Base version returns null rather than an empty array, so callers need to check for
            // null.
            return null;
        }

        /// <summary>
        /// Сохранение PDF в файл
        /// </summary>
        public virtual void SavePDF(byte[] xml, List<byte[]> sign, ClientData clientData, string fileName)
        {

        }

        /// <summary>
        /// Сохранение PDF  -  контрактов
        /// </summary>
        public virtual byte[] SavePDF(byte[] xml, byte[] answerXml, byte[] sign, byte[] answerSign, ClientData clientData)
        {
            return null;
        }

        /// <summary>
        /// Сохранение под определённым именем  -  контрактов
        /// </summary>
        public virtual void SavePDF(byte[] xml, byte[] answerXml, byte[] sign, byte[] answerSign, ClientData clientData, string fileName)
        {

        }

        //Разбор структурированного документа
        public virtual void Deserialize()
        {

        }

        //Разбор структурированного документа
        public virtual void DeserializeFileFromLDB()
        {

        }

        /// <summary>
        /// Сформировать и отправить вторую часть документа
        /// </summary>
        public virtual void SendSecondPart(string secondPartName, byte[] secondPartContent, string parentDocId)
        {

        }
        /// <summary>
        /// This overload takes the base document and POK details in place of raw content plus
        /// parent id.
        /// </summary>
        public virtual void SendSecondPart(string secondPartName, DocumentModel baseDoc, POKInfo secondPartInfo)
        {

        }

        /// <summary>
        /// Вытащить из архива/файла документ - вторая часть ИС
        /// </summary>
        public virtual byte[] GetSecondPart(string secondPartName, DocumentModel baseDoc, POKInfo secondPartInfo)
        {
            // Base version returns null, which means no second part was found.
            return null;
        }
        /// <summary>
        /// Запись документ - вторая часть ИС в БД
        /// </summary>
        public virtual void WriteSecondPart(IOperator oper, DocumentModel ticketModel, bool isCheckSign)
        {

        }
    }
}
