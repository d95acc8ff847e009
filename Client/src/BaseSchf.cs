/*
 * Holds a client profile and a document model for a structured document, and checks header values
 * read from an XML file against that file's name before copying them into the model. The two
 * deserialization overrides and the ticket parser do nothing here; a derived type can override the
 * two overrides and the virtual ticket parser.
 */
using Client.Models;
using Client.Classes;
using System;
using Ru.TorvaTro.Nalog;
using System.IO;

namespace Client
{
    public class BaseSchf : BaseStructedDoc
    {
        public IClientProfile clientProfile;
        public DocumentModel doc;
        public BaseSchf(IClientProfile clientProfile, DocumentModel doc)
        {
            this.clientProfile = clientProfile;
            this.doc = doc;
        }
        public override void Deserialize()
        {
        }

        public override void DeserializeFileFromLDB()
        {
        }

        /// <summary>
        /// Checks the three ids first, ignoring case, and throws ArgumentException at the first
        /// mismatch, so the model is written only after all three checks pass.
        /// </summary>
        public void CheckXMLDoc(DocumentModel doc, string docId, string senderId, string receiceId, string Date, string SFNumber, string companyReceiverName, 
            string companySenderName)
        {
            FileNameStruct fi = NalogAction.ParseFileName(doc.FileName);
            // docId must equal the file name without its extension.
            if (string.Compare(docId, Path.GetFileNameWithoutExtension(doc.FileName), true) != 0) 
            {
                throw new ArgumentException("Имя файла внутри XML отличается от полученного");
            }
            if (string.Compare(senderId, fi.O, true) != 0)
            {
                throw new ArgumentException("ID отправителя внутри XML отличается от заданного в имени файла");
            }
            if (string.Compare(receiceId, fi.A,true)!= 0)
            {
                throw new ArgumentException("ID получателя внутри XML отличается от заданного в имени файла");
            }
            DateTime d = new DateTime();
            // A date that does not parse leaves DocDate as it was instead of failing the check.
            if (DateTime.TryParse( Date, out d))
            {
                doc.DocDate = d;
            }
            doc.CompanyReceiverName = companyReceiverName;
            doc.CompanySenderName = companySenderName;
            doc.Number = SFNumber;
        }


        /// <summary>
        /// Returns an empty TicketInfo and ignores content.
        /// </summary>
        public virtual TicketInfo DeserializeSchf(byte[] content)
        {
            return new TicketInfo();
        }

    }
}
