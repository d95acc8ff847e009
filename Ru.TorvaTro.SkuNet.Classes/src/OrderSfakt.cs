/*
 * Holds the data of one numbered document record: its number, deletion flag, files and several
 * dates. Each nullable field has a ShouldSerialize method, so serializers that honour that
 * pattern, such as XmlSerializer, leave the field out while it is unset.
 */
using System;

namespace Ru.TorvaTro.SkuNet.Classes
{
    public class OrderSfakt
    {
        public int N { get; set; }
        public int? Barcode { get; set; }
        /// <summary>
        /// Returns false while Barcode is null, so the serialized output has no Barcode element
        /// rather than an empty one.
        /// </summary>
        public bool ShouldSerializeBarcode()
        {
            return Barcode.HasValue;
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
        public SkuFile ScanFile { set; get; }
        public DateTime? SendDate { set; get; }
        public bool ShouldSerializeSendDate()
        {
            return SendDate.HasValue;
        }

        public SkuFile RecivedScanFile { set; get; }
        public DateTime? RecivedScanDate { set; get; }
        public bool ShouldSerializeRecivedScanDate()
        {
            return RecivedScanDate.HasValue;
        }
    }
}
