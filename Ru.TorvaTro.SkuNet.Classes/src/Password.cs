/*
 * Plain record of an Id with Login and Pswd strings; it has no logic.
 */
namespace Ru.TorvaTro.SkuNet.Classes
{
    public class Password
    {
        public int Id { set; get; }
        public string Login { set; get; }
        public string Pswd { set; get; }
    }
}
