/*
 * Declares the kinds of user entry as an enum nested in UserInfo.
 */
namespace Client
{
    public class UserInfo
    {
        public enum EnterType
        {
            RegistrSignUser,
            RegistrNotSignUser,
            RegistrUserWithoutCSP,
            DemoUser,
        };      
    }
}
