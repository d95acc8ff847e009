/*
 * Describes the owner of bills and payments; two static properties supply the fixed owners with Id
 * 1 and 2.
 */
namespace Ru.TorvaTro.SkuNet.Classes
{
    public class BillAndPaymentOwner
    {
        public int Id { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Each read builds a new object, so two reads are different references; compare Id
        /// instead.
        /// </summary>
        public static BillAndPaymentOwner Zenvenex { get { return new BillAndPaymentOwner { Id = 1, Description = "ТехЦентр" }; } }
        public static BillAndPaymentOwner Dialer { get { return new BillAndPaymentOwner { Id = 2, Description = "Дилер" }; } }
    }
}
