/*
 * Holds an activation code string together with its integer Id.
 */
namespace Ru.TorvaTro.SkuNet.Classes
{
    public class ActivationCode
    {
        public int Id { get; set; }
        public string Value { get; set; }
    }
}
