using System.Collections.Generic;

namespace Client.Models
{
    public static class DocumentListExtensions
    {
        /// <summary>
        /// Новый список с теми же документами
        /// </summary>
        public static List<DocumentModel> Clone(this List<DocumentModel> docs)
        {
            return new List<DocumentModel>(docs);
        }
    }
}
