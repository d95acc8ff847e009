/*
 * Carries one payment outcome as plain settable xls_row, id, status and result properties.
 */
namespace Ru.TorvaTro.SkuNet.Classes
{
    public class PaymentResult
    {
        public int xls_row { get; set; }
        public int id { get; set; }
        public int status { get; set; }
        public string result { get; set; }
    }
}
