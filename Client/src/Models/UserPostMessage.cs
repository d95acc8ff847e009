/*
 * A message tied to a document, with creation and document dates, sender and receiver organization
 * ids, a sender flag, document and message types, and a flag to suppress repeat display.
 */
using System;

namespace Client.Models
{
    public class UserPostMessage
    {
        public DateTime CreateDate { get; set; }
        public string id { get; set; }
        public string Message { get; set; }
        public bool NotShowAgain { get; set; }
        public string RelatedDocId { get; set; }
        public string Number { get; set; }
        public DateTime DocDate { get; set; }
        public bool IsSender { get; set; }
        public DocType DocType { get; set; }
        public string SenderOrgId { get; set; }
        public string SenderOrg { get; set; }
        public string ReceiverOrgId { get; set; }
        /// <summary>
        /// TypeMessage and TypeMessageString are set separately; nothing here keeps them in step.
        /// </summary>
        public TypeMessage TypeMessage { get; set; }
        public string TypeMessageString { get; set; }
    }
}
