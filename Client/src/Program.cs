/*
 * Builds the shared client profile, shows the login form, and opens the main form only if login
 * was not cancelled, allowing one main form per login name at a time.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Client.Classes;
using Client.Classes.DataUpdates;
using Client.Interfaces;
using Client.Properties;
using NLog;
using System.Threading;

namespace Client
{
    static class Program
    {
        /// <summary>
        /// Точка входа в приложение.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            IData sql = new SqliteReadWrite();
            IOperator soapVersion = new SoapInfo();
            // The same profile object is handed to the login form, the list loader and the main
            // form.
            IClientProfile clientProfile = new ClientProfile(soapVersion, sql);
            IListLoader listLoader = new ListDataLoader(clientProfile);

            // Форма для ввода логина-пароля
            var EnterFormWindow = new EnterForm(clientProfile);
            Application.Run(EnterFormWindow);
            if(EnterFormWindow.IsNeedCloseApp)
                return;

            // Ограничение на запуск одной копии основой формы (ада MultiThreading)
            bool createdNew = true;
            // The mutex name contains the login, so different logins can run side by side, while a
            // second copy with the same login gets createdNew false.
            Mutex Mut = new Mutex(true, "ClientOneCopyMutex_" + AuthInfo.Login, out createdNew);

            if(createdNew)
            {
                // Основная форма клиента
                Application.Run(new MainForm(clientProfile, listLoader, AuthInfo.Login, AuthInfo.PutSign));
                // Keeps the mutex reachable until the main form closes, so the name stays held for
                // the whole session.
                GC.KeepAlive(Mut);
            }
            else {
                MessageBox.Show("Вы уже зашли в программу", "Повторный запуск", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
