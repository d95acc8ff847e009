/*
 * Keeps the client profile and an invoice model for invoice subclasses of the structured-document
 * base, and leaves both deserialization hooks empty for them to override. CheckXMLDoc compares the
 * ids read from the XML with the model's file name, then copies the parsed date, both company
 * names and the number onto the given model. Unlike the base class version, which throws
 * ClientException, it throws ArgumentException on a mismatch.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Client.Classes;
using Client.Models;
using Ru.TorvaTro.Nalog;

namespace Client
{
    /// <summary>
    /// Базовые методы для структурированного документа - Счет-фактура
    /// </summary>
    public class BaseSFakt : BaseStructedDoc
    {
        public IClientProfile clientProfile = null;
        public DocumentModel invoiceModel = null;

        /// <summary>
        /// Stores both references exactly as given, with no null checks.
        /// </summary>
        public BaseSFakt(IClientProfile clientProfile, DocumentModel invoiceModel)
        {
            this.clientProfile = clientProfile;
            this.invoiceModel = invoiceModel;
        }

        /// <summary>
        /// Does nothing here, so sfCreateDate comes back unchanged unless an override assigns it.
        /// </summary>
        public virtual void Deserialize(Boolean isDocDownload, ref string sfCreateDate)
        {

        }

        //Разбор структурированного документа
        public virtual void DeserializeFileFromLDB()
        {

        }

        //парсинг XML документа,проверка инн продавца (отправителя) соответствует ли инн, введённоиу пользователем
        public void CheckXMLDoc(DocumentModel invoice, string docId, string senderId, string receiceId, string Date,
                                string SFNumber, string companyReceiverName, string companySenderName)
        {
            // The parsed name supplies the O part compared with the sender id and the A part
            // compared with the receiver id.
            FileNameStruct fileNameStruct = NalogAction.ParseFileName(invoice.FileName);
            // Case-insensitive and without the extension, so a docId of "abc" matches the file
            // "ABC.xml".
            if (string.Compare(docId, Path.GetFileNameWithoutExtension(invoice.FileName), true) != 0)
            {
                throw new ArgumentException("Имя файла внутри XML отличается от полученного");
            }

            if (string.Compare(senderId, fileNameStruct.O, true) != 0)
            {
                throw new ArgumentException("ID отправителя внутри XML отличается от заданного в имени файла");
            }

            if (string.Compare(receiceId, fileNameStruct.A, true) != 0)
            {
                throw new ArgumentException("ID получателя внутри XML отличается от заданного в имени файла");
            }
            // If Date doesn't parse, DocDate keeps whatever it held before, and no error is
            // raised.
            DateTime tempDate = new DateTime();
            if (DateTime.TryParse(Date, out tempDate))
            {
                invoice.DocDate = tempDate;
            }

            //Компания отправителя
            invoice.CompanyReceiverName = companyReceiverName;
            //Компания продавца
            invoice.CompanySenderName = companySenderName;
            //Номер документа
            invoice.Number = SFNumber;
        }

    }
}
