/*
 * A way to log in: Login takes credentials and paths, IsLoginSuccessfull reports the outcome, and
 * BaseShemaIsNotActual raises schema notices.
 */
namespace Client
{
    public delegate void BaseShemaIsNotActualHandler(object sender, BaseShemaIsNotActualArgs e);

    /// <summary>
    /// Способ входа в программу
    /// </summary>
    public interface IEntrance
    {
        void Login(string userLogin, string userPassword, string pathToExec, string dbPath);

        bool IsLoginSuccessfull { get; }

        event BaseShemaIsNotActualHandler BaseShemaIsNotActual;
    }
}
