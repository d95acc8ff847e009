/*
 * Main window after login. It keeps the profile, list loader, login and sign flag given by the
 * caller, and its constructor builds the menus through the Init methods of the other partial
 * parts. Load takes the settings from AuthInfo and starts synchronization. The window also serves
 * as IWorkResultsReceiver, through which background work reports status text, errors, connection
 * state and completion. Each of these callbacks checks InvokeRequired and reroutes itself to the
 * UI thread.
 */
using System;
using System.Windows.Forms;
using Client.Interfaces;

namespace Client
{
    /// <summary>
    /// Основное окно программы после входа
    /// </summary>
    public partial class MainForm : Form, IWorkResultsReceiver
    {
        private readonly IClientProfile clientProfile = null;
        private readonly IListLoader listLoader = null;
        private readonly string login = null;
        private readonly bool putSign = false;
        private Set settings = null;

        public MainForm(IClientProfile clientProfile, IListLoader listLoader, string login, bool putSign)
        {
            InitializeComponent();

            this.clientProfile = clientProfile;
            this.listLoader = listLoader;
            this.login = login;
            this.putSign = putSign;
            this.Text = string.Format("{0} - {1}", this.Text, login);
            InitSyncCommands();
            InitOpenCommands();
            InitAdminCommands();
            InitSendCommands();
            InitDocsCommands();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // settings is set here, not in the constructor, and StartSync and the send command
            // read it, so anything that uses settings must run after Load.
            settings = AuthInfo.Settings;
            if (AuthInfo.ErrorCert)
                ShowErrorWindow("Сертификат пользователя, указанный у оператора, не найден на компьютере. Подпись документов отключена", null);
            StartSync();
        }

        #region IWorkResultsReceiver Members

        public void ShowComment(string comment)
        {
            if (InvokeRequired)
            {
                // BeginInvoke does not wait, so a background caller goes on while the label
                // updates.
                BeginInvoke(new MethodInvoker(() => ShowComment(comment)));
                return;
            }
            lblStatus.Text = comment;
        }

        public void ShowErrorWindow(string error, string errorDetail)
        {
            ShowErrorWindow(error, errorDetail, this);
        }

        public void ShowErrorWindow(string error, string errorDetail, IWin32Window owner)
        {
            if (InvokeRequired)
            {
                // Invoke blocks the calling thread until the modal error window closes.
                Invoke(new MethodInvoker(() => ShowErrorWindow(error, errorDetail, owner)));
                return;
            }
            using (var eForm = new NextErrorForm(error, errorDetail))
            {
                eForm.ShowDialog(owner);
            }
        }

        public void ShowInfoConnectionStatus(bool isConnected)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => ShowInfoConnectionStatus(isConnected)));
                return;
            }
            lblConnection.Text = isConnected ? "Соединение с оператором установлено" : "Нет соединения с оператором";
        }

        public void UpdateControls()
        {
            ReloadList();
        }

        public void WorkCompleted()
        {
            ShowComment(null);
            // SyncCompleted clears the refresh flag and reloads the list.
            SyncCompleted();
        }

        #endregion
    }
}
