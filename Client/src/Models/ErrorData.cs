/*
 * Describes one error tied to a document id, with its type and comment.
 */
using Client.Enums;

namespace Client.Models
{
    public class ErrorData
    {
        public long id { get; set; }
        public string DocId { get; set; }
        public ErrorType ErrorType { get; set; }
        public string Comment { get; set; }
    }
}
