/*
 * Wraps an IEntrance passed to its internal constructor and kept privately.
 */
namespace Client
{
    public class UserLogin
    {
        private IEntrance userEntrance = null;

        internal UserLogin(IEntrance entrance)
        {
            userEntrance = entrance;         
        }  
    }
}
