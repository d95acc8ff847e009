/*
 * Groups search parameters for linked payments: a dateFrom–dateUntil range plus inn and payerName
 * strings.
 */
using System;

namespace Ru.TorvaTro.SkuNet.WebService.GetSetParams
{
    public class SearchLinkedPayment
    {
        public DateTime dateFrom { get; set; }
        public DateTime dateUntil { get; set; }
        public string inn { get; set; }
        public string payerName { get; set; }
    }
}
