/*
 * Has the same shape as OrderSfakt plus a second nullable Barcode2: a numbered record with files
 * and dates. Every nullable field has a ShouldSerialize method that reports HasValue, so
 * serializers using that pattern omit the unset values.
 */
using System;

namespace Ru.TorvaTro.SkuNet.Classes
{
    public class OrderT12
    {
        public int N { get; set; }
        public int? Barcode { get; set; }
        public bool ShouldSerializeBarcode()
        {
            return Barcode.HasValue;
        }       
        /// <summary>
        /// Barcode2 follows the same rule as Barcode: when it is null the element is left out
        /// rather than written empty.
        /// </summary>
        public int? Barcode2 { get; set; }
        public bool ShouldSerializeBarcode2()
        {
            return Barcode2.HasValue;
        }     
        public bool Deleted { set; get; }
        public DateTime? CreateDate { set; get; }
        public bool ShouldSerializeCreateDate()
        {
            return CreateDate.HasValue;
        }
        public DateTime? Date { get; set; }
        public bool ShouldSerializeDate()
        {
            return Date.HasValue;
        }
        public string Number { set; get; }
        public SkuFile File { set; get; }

        public DateTime? SendDate { set; get; }
        public bool ShouldSerializeSendDate()
        {
            return SendDate.HasValue;
        }

        public SkuFile ScanFile { set; get; }

        public SkuFile RecivedScanFile { set; get; }
        public DateTime? RecivedScanDate { set; get; }
        public bool ShouldSerializeRecivedScanDate()
        {
            return RecivedScanDate.HasValue;
        }
    }
}
