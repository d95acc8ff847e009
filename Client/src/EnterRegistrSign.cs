/*
 * Authorizes the user through the client profile, then makes sure a per-user SQLite database
 * exists under dbPath. An existing file is upgraded through AlterBase; otherwise a template from
 * the executable's folder is copied in. The success flag is set only after every step returns.
 */
using System.IO;

namespace Client
{
    public class EnterRegistrSign : IEntrance
    {
        private readonly IClientProfile clientProfile = null;
        /// <summary>
        /// Stays false until Login runs to its end; if any step throws, it keeps its previous
        /// value.
        /// </summary>
        private bool isLoginSuccessful = false;

        public EnterRegistrSign(IClientProfile clientProfile)
        {
            this.clientProfile = clientProfile;
        }

        #region IEntrance Members

        public bool IsLoginSuccessfull
        {
            get { return this.isLoginSuccessful; }
        }

        public void Login(string userLogin, string userPassword, string pathToExec, string dbPath)
        {
            // Авторизуем
            this.clientProfile.Operator._Authorization(userLogin, userPassword);
            // Создаем/обновляем базу для работы
            var dbFileName = string.Format(dbPath + @"\invoice2-{0}.sqlite", userLogin);
            this.clientProfile.IData.Login      = userLogin;
            this.clientProfile.IData.Initialize(dbPath);
            if (File.Exists(dbFileName))
                GetActualDB(userLogin, dbPath); // Если база существует, обновим ее при необходимости
            else
                File.Copy(pathToExec + @"\invoice-tmpl.dat", dbFileName, false); // Иначе - создадим
            this.isLoginSuccessful = true;
        }

        private void GetActualDB(string userLogin, string dbPath)
        {
            // A static member, assigned before the AlterBase instance is constructed.
            AlterBase.Login = userLogin;
            var alterBd = new AlterBase(this.clientProfile, dbPath);
            alterBd.RenewBase();
        }
        #endregion

        #region IEntrance Members

        public event BaseShemaIsNotActualHandler BaseShemaIsNotActual;

        #endregion
    }
}
