/*
 * Groups content and signature byte arrays, string-keyed receipt arrays, and document and
 * organization records in one object.
 */
using System.Collections.Generic;

namespace Client.Models
{
    public class InfoModel
    {
        public List<byte[]> getDocContent { get; set; }
        public List<byte[]> getDocSignature { get; set; }
        public Dictionary<string, string[]> getReceiptList { get; set; }
        public List<DocumentModel> getDocInfo { get; set; }
        public List<OrgModel> getOrgInfo { get; set; }
    }
}
