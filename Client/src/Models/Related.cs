/*
 * RelatedDoc describes one linked document row; RelatedDocsModel ties a head document id to an
 * array of related ids.
 */
namespace Client.Models
{
    public class RelatedDoc
    {
        public long id { get; set; }
        public string DocType { get; set; }
        public string Number { get; set; }
        /// <summary>
        /// Typed as object, so a date may arrive in any runtime type or as null; callers must check
        /// before converting.
        /// </summary>
        public object DateSend { get; set; }
        public object DateReceive { get; set; }
        public string StatusDesc { get; set; }
        public string DocName { get; set; }
    }

    public class RelatedDocsModel
    {
        public string HeadDocId { get; set; }
        public string[] RelatedDocs { get; set; }
    }
}
