/*
 * Records a user's wished SIM form factor and provider for one product position of an order,
 * identified by OrderId and ProductN, plus a corporate flag.
 */
using System.ComponentModel.DataAnnotations;


namespace Ru.TorvaTro.SkuNet.Classes
{
    //Пожелания пользователя к sim-карте
    public class UserSimInfo
    {
        public int N { get; set; }
        public int OrderId { get; set; }
        public int ProductN { get; set; }
        public SimCardFormFactor WishSimCardFormFactor { get; set; }
        public SimProvider WishProvider { get; set; }
        public bool IsCorporateSim { get; set; }
    }
}
