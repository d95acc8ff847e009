/*
 * An IEntrance whose Login ignores its arguments, so IsLoginSuccessfull always reports false.
 */
namespace Client
{
    public class EnterDemo : IEntrance
    {
        #region IEntrance Members

        public void Login(string userLogin, string userPassword, string pathToExec, string dbPath)
        {

        }

        public bool IsLoginSuccessfull
        {
            get { return false; }
        }

        #endregion

        #region IEntrance Members

        /// <summary>
        /// Declared to satisfy the interface; nothing in this class raises it.
        /// </summary>
        public event BaseShemaIsNotActualHandler BaseShemaIsNotActual;

        #endregion
    }
}
