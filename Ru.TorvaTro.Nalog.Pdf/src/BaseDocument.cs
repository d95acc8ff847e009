/*
 * Plain data holders for an exchanged document: type, number and date, the sender and receiver
 * organisations, and each side's document part. A part carries send and receive dates, a name, a
 * Guid string, the signer's certificate details and a base document type. The classes hold no
 * logic and only nest through properties.
 */
using System;

namespace Ru.TorvaTro.Nalog.Pdf
{
    public class BaseDocument
    {
        public string DocType { get; set; }
        public string DocNumber { get; set; }
        public DateTime DocDate { get; set; }
        public BaseOrgInfo SenderOrgInfo { get; set; }
        public BaseOrgInfo ReceiverOrgInfo { get; set; }
        public DocPartInfo SenderDocPart { get; set; }
        public DocPartInfo ReceiverDocPart { get; set; }
        public string[] RelatedDocs { get; set; }
    }

    public class BaseOrgInfo
    {
        public string INN { get; set; }
        public string KPP { get; set; }
        public string Name { get; set; }
    }

    public class DocPartInfo
    {
        public DateTime SendDate { get; set; }
        public DateTime ReceiveDate { get; set; }
        public string DocName { get; set; }
        public string Guid { get; set; }
        public BaseSignerInfo SignerInfo { get; set; }
        public BaseDocType BaseDocType { get; set; }
    }

    /// <summary>
    /// Certificate owner name, serial number, validity interval and signing moment.
    /// </summary>
    public class BaseSignerInfo
    {
        public string CertFio { get; set; }
        public string CertSerial { get; set; }
        public DateTime CertFrom { get; set; }
        public DateTime CertTo { get; set; }
        public DateTime SignDate { get; set; }
    }
}
