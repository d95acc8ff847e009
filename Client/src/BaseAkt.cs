/*
 * Checks identifiers read from an XML document against the parts parsed from its file name, then
 * copies the date, number and company names onto the document model. Each check throws before any
 * assignment, so a rejected document keeps its earlier values. Signer comparison and receipt
 * deserialization are virtual; here they return false and the default TicketInfo.
 */
using System;
using Client.Classes;
using Client.Models;
using System.IO;
using Ru.TorvaTro.Nalog;

namespace Client
{
    public class BaseAkt : BaseStructedDoc
    {
        #region Переменные
        public IClientProfile clientProfile = null;
        public DocumentModel aktModel = null;

        #endregion

        public BaseAkt(IClientProfile clientProfile, DocumentModel aktModel)
        {
            this.clientProfile = clientProfile;
            this.aktModel = aktModel;
        }

        /// <summary>
        /// All three comparisons ignore case. docId is matched against the file name without its
        /// extension, e.g. "ABC.xml" gives "ABC".
        /// </summary>
        public void CheckXMLDoc(DocumentModel invoice, string docId, string senderId, string receiceId, string Date, string SFNumber, string companyReceiverName, string companySenderName)
        {
            FileNameStruct model = NalogAction.ParseFileName(invoice.FileName);

            if (String.Compare(docId, Path.GetFileNameWithoutExtension(invoice.FileName), true) != 0)
            {
                throw new ArgumentException("Имя файла внутри XML отличается от полученного");
            }
            if (String.Compare(senderId, model.O, true) != 0)
            {
                throw new ArgumentException("ID отправителя внутри XML отличается от заданного в имени файла");
            }
            if (String.Compare(receiceId, model.A, true) != 0)
            {
                throw new ArgumentException("ID получателя внутри XML отличается от заданного в имени файла");
            }

            DateTime dtDate;
            // A date that does not parse is skipped without an error, leaving DocDate as it was.
            if (DateTime.TryParse(Date, out dtDate))
            {
                invoice.DocDate = dtDate;
            }

            invoice.CompanyReceiverName = companyReceiverName;
            invoice.CompanySenderName = companySenderName;

            invoice.Number = SFNumber;
        }

        public virtual bool IsSignerEquals(SignData signer, Object doc)
        {
            return false;
        }

        public virtual TicketInfo DeserializePok(byte[] content)
        {
            return default(TicketInfo);
        }
    }
}
