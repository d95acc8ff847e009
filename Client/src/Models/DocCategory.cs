/*
 * Pairs a document display type and direction with a DataTable for them.
 */
using System.Data;

namespace Client.Models
{
    public class DocCategory
    {
        public Enums.ShowDoc ShowDocType { get; set; }
        public Enums.DocDirection DocDirection { get; set; }
        public DataTable FilteredTable { get; set; }
    }
}
