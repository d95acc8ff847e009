/*
 * Keeps the client profile and a TORG-12 model for subclasses, and repeats the invoice-style
 * check. CheckXMLDoc matches the XML's document, sender and receiver ids against the model's file
 * name and throws ArgumentException at the first mismatch. If all three match, it stores the
 * parsed date, both company names and the number. The two virtual methods return fixed defaults
 * (false and an empty TicketInfo) until a subclass overrides them.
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
    /// Базовые методы для структурированного документа - Торг-12
    /// </summary>
    public class BaseTorg12 : BaseStructedDoc
    {
        public IClientProfile clientProfile = null;
        public DocumentModel torgModel = null;

        /// <summary>
        /// Both references are stored as passed, and torgModel is not otherwise touched here.
        /// </summary>
        public BaseTorg12(IClientProfile clientProfile, DocumentModel torgModel)
        {
            this.clientProfile = clientProfile;
            this.torgModel = torgModel;
        }

        //парсинг XML документа,проверка инн продавца (отправителя) соответствует ли инн, введённоиу пользователем
        public void CheckXMLDoc(DocumentModel invoice, string docId, string senderId, string receiceId, string Date,
                                string SFNumber, string companyReceiverName, string companySenderName)
        {
            // The O and A parts of the parsed file name are the expected sender and receiver ids.
            FileNameStruct fileNameStruct = NalogAction.ParseFileName(invoice.FileName);
            if (string.Compare(docId, Path.GetFileNameWithoutExtension(invoice.FileName), true) != 0)
            {
                // Checks run in the order file name, sender, receiver, so only the first mismatch
                // is reported and the model is left unmodified.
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
            // An unparsable Date leaves DocDate as it was instead of clearing it.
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

        /// <summary>
        /// Сравнить, тот ли человек, который указанв ТОРГ-2
        /// </summary>
        public virtual bool IsSignerEquals(SignData signer, Object doc)
        {
            // This takes a second argument, so it overloads rather than overrides the base
            // IsSignerEquals(SignData), and a call with only a signer reaches the base method.
            return false;
        }

        /// <summary>
        /// Разобрать данные POK для торг-2
        /// </summary>
        public virtual TicketInfo DeserializePok(Byte[] content)
        {
            // A fresh TicketInfo is returned regardless of content, so callers get defaults until
            // a subclass parses the bytes.
            return new TicketInfo();
        }

    }
}
