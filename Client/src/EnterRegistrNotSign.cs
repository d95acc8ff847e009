/*
 * An IEntrance that ignores credentials and paths: Login has no effect and success is always
 * false.
 */
using Client;

namespace Client
{
    public class EnterRegistrNotSign : IEntrance
    {
        public void Login(string userLogin, string userPassword, string pathToExec, string dbPath)
        {

        }

        public bool IsLoginSuccessfull
        {
            get { return false; }
        }

        public event BaseShemaIsNotActualHandler BaseShemaIsNotActual;
    }
}
