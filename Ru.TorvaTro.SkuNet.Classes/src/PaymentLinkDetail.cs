/*
 * Records one link from a payment to an order: the OrderId, an optional BillN, the LinkDate, the
 * Operator and a Comment.
 */
using System;

namespace Ru.TorvaTro.SkuNet.Classes
{
    public class PaymentLinkDetail
    {
        public int OrderId { set; get; }
        public int? BillN { set; get; }
        /// <summary>
        /// Returns false while BillN is null, so serializers that honour the ShouldSerialize
        /// pattern omit it.
        /// </summary>
        public bool ShouldSerializeBillN()
        {
            return BillN.HasValue;
        }
        public DateTime LinkDate { set; get; }
        public Operator Operator { set; get; }
        public string Comment { set; get; }
    }
}
