/*
 * Shows the company's users as the operator returns them and lets an administrator view and change
 * each user's document rights, run the operator's block call on a user and add a user from a
 * certificate file. GetUsersInfo fills the grid, and the hidden columns keep each row's login,
 * name parts and permission list. A row click turns that list into checkboxes through
 * ChooseChkBoxes, and saving turns the checkboxes back into a list through CheckedPermissions and
 * sends it. Every server call goes through clientProfile.Operator, and caught failures go to
 * ErrorWindow, which passes them to worker.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Client.Classes;
using Client.Models;
using Ru.TorvaTro.Xml;

#endregion

namespace Client
{
    public partial class UsersAccess : UserControl
    {
        /// <summary>
        /// Source of the Operator object behind every server call in this control: loading users,
        /// saving rights, blocking and adding users.
        /// </summary>
        private readonly IClientProfile clientProfile = null;
        /// <summary>
        /// Receives error reports from ErrorWindow and shows them, with this control as the owner.
        /// </summary>
        private readonly IWorkResultsReceiver worker = null;
        /// <summary>
        /// Passed unchanged to CryptoAction.GetSigner when a user's details are read from a
        /// certificate file.
        /// </summary>
        private readonly Set @set = null;

        /// <summary>
        /// The three dependencies are stored before InitializeComponent, which wires the Load and
        /// VisibleChanged handlers that use them.
        /// </summary>
        public UsersAccess(IClientProfile clientProfile, IWorkResultsReceiver worker, Set @set)
        {
            this.clientProfile = clientProfile;
            this.worker = worker;
            this.@set = @set;
            InitializeComponent();
        }

        private void UsersAccess_Load(object sender, EventArgs e)
        {
            // Read once, when the control loads, so a later change to AuthInfo.PutSign does not
            // enable or disable the button.
            btnAddUser.Enabled = AuthInfo.PutSign;
        }

        #region GetInfoAboutUsers

        /// <summary>
        ///     Действия при пеерходе на вкладку
        /// </summary>
        private void UsersAccess_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged fires on both showing and hiding, and GetUsersInfo returns at once
            // when the control is not visible, so the list reloads only when the tab is shown.
            GetUsersInfo();
        }

        #endregion

        /// <summary>
        ///     Сохранение прав пользователя
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // With MultiSelect off and full-row selection, at most one row can be selected, so
                // index 0 below is that row.
                if (gridUsers.SelectedRows.Count < 1)
                {
                    MessageBox.Show("Не выбрано ни одного пользователя", "Не выбран пользователь",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The login comes from the hidden Login column, filled by GetUsersInfo, and is the
                // key the operator uses to find the user.
                var userLogin = (string) gridUsers.SelectedRows[0].Cells["Login"].Value;

                // The rights sent are built from the current checkbox states, not from the row's
                // stored list.
                this.clientProfile.Operator._SetPermissions(userLogin, CheckedPermissions());

                // The stored list in the Rights cell is replaced with the saved set, so a later
                // click on this row shows the new rights without a reload. It must be a List,
                // because gridUsers_CellClick casts the cell value to List<PermissionEnum>.
                gridUsers.SelectedRows[0].Cells["Rights"].Value = CheckedPermissions().ToList();

                // Reached only when the operator call did not throw, so the success message or
                // restart prompt is never shown after a failed save.
                ActionAfterSaveUserInfo(userLogin);
            }
            catch (OperatorException ex)
            {
                ErrorWindow(ex);
            }
            catch (WebException ex)
            {
                ErrorWindow(ex);
            }
        }

        /// <summary>
        /// Chooses what follows a successful save: for the logged-in user's own login a restart
        /// dialog, otherwise a plain confirmation.
        /// </summary>
        private static void ActionAfterSaveUserInfo(string userLogin)
        {
            //если сохраняются права для текущего пользователя
            if (InfoGetter.IsThisIsCurrentUser(userLogin))
            {
                using (var form = new RestartProgramm())
                {
                    form.ShowDialog();

                    // Only a Yes result restarts the application. Any other answer keeps the
                    // current session running.
                    if (form.DialogResult == DialogResult.Yes)
                    {
                        Application.Restart();
                    }
                }
            }
            else
            {
                MessageBox.Show("Права пользователя были успешно сохранены", "Успешная операция", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        /// <summary>
        ///     Условия отображения окна для анализа выбора пользователя
        /// </summary>
        private void gridUsers_DoubleClick(object sender, EventArgs e)
        {
            // Double-click with no selected row only warns and opens no card.
            if (gridUsers.SelectedRows.Count < 1)
            {
                MessageBox.Show("Не выбрано ни одного пользователя", "Не выбран пользователь", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            else
            {
                // The login is cast directly, while the name parts use "as string", so an empty
                // name cell becomes null in the model instead of failing the cast.
                var clientModel = new ClientModel
                {
                    Login = (string) gridUsers.SelectedRows[0].Cells["Login"].Value,
                    FirstName = gridUsers.SelectedRows[0].Cells["FirstName"].Value as string,
                    LastName = gridUsers.SelectedRows[0].Cells["LastName"].Value as string,
                    SecondName = gridUsers.SelectedRows[0].Cells["SecondName"].Value as string
                };
                try
                {
                    // The card is disposed when the using block ends, whatever the dialog result.
                    using (var fm = new UserCardForm(clientModel))
                    {
                        // Only a Yes answer from the card calls the operator. The list is then
                        // reloaded, so the row icon, picked from IsBlocked, shows the user's new
                        // state.
                        if (fm.ShowDialog() == DialogResult.Yes)
                        {
                            //блокирование пользователя
                            this.clientProfile.Operator._BlockUnblockUser(clientModel.Login);
                            GetUsersInfo();
                        }
                    }
                }
                catch (ArgumentException ex)
                {
                        ErrorWindow(ex);
                }
                catch (OperatorException ex)
                {
                        ErrorWindow(ex);
                }
                catch (WebException ex)
                {
                        ErrorWindow(ex);
                }
            }
        }

        /// <summary>
        ///     Условия отображения списка прав для выбранного в таблице пользователя
        /// </summary>
        private void gridUsers_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Uses the clicked row: under Mono CellClick comes before the selection moves to it.
            // A null Rights value clears every box.
            if (e.RowIndex < 0) return;
            // The cast expects the cell to hold a List<PermissionEnum>, the type btnSave_Click
            // stores there.
            var permissions = (List<PermissionEnum>) gridUsers.Rows[e.RowIndex].Cells["Rights"].Value;
            // The login is passed on so ChooseChkBoxes can lock the admin checkbox when the row is
            // the logged-in user's own.
            var userLogin = (string) gridUsers.Rows[e.RowIndex].Cells["Login"].Value;
            ChooseChkBoxes(permissions, userLogin);
        }

        /// <summary>
        ///     Кнопка добавления нового пользователя
        /// </summary>
        private void btnAddUser_Click(object sender, EventArgs e)
        {
            // Each step below shows its own error message and returns null on failure, so a
            // failure simply stops the chain before AddUser.
            using (var chooseCertificateDialog = new OpenFileDialog())
            {
                // Only files with the .cer extension are offered in the dialog.
                chooseCertificateDialog.Filter = "Файл сертификата *cer|*.cer";
                // Cancelling the dialog ends the action without any message.
                if (chooseCertificateDialog.ShowDialog(this) != DialogResult.OK) return;

                var certificate = GetUserCetificateRaw(chooseCertificateDialog.FileName); //получение сертификата
                if (certificate == null) return;

                var clientModel = GetUserInfoFromCert(certificate, @set); //получение информации пользователя из сертификата
                if (clientModel == null) return;

                AddUser(clientModel);
            }
        }

        /// <summary>
        /// Returns the whole file as bytes. Only an ArgumentException becomes a message and a null
        /// result, and other exceptions pass to the caller.
        /// </summary>
        private byte[] GetUserCetificateRaw(string fileName)
        {
            byte[] certificate = null;
            try
            {
                certificate = File.ReadAllBytes(fileName);
            }
            catch (ArgumentException)
            {
                MessageBox.Show("Невозможно прочитать файл сертификата", "Ошибка", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }

            return certificate;
        }

        /// <summary>
        /// Returns a model with the signer's names, position and email and the certificate itself,
        /// or null after showing a message when the certificate cannot be read.
        /// </summary>
        private ClientModel GetUserInfoFromCert(byte[] certificate, Set set)
        {
            try
            {
                // The same bytes are read twice: once here for the signer's details and once below
                // to build the X509Certificate2 kept in UserCert.
                var signer = new CryptoAction().GetSigner(certificate, set); //получение подписантов
                var clientModel = new ClientModel
                {
                    FirstName = signer.FirstName,
                    SecondName = signer.SecondName,
                    LastName = signer.LastName,
                    Title = signer.UserPosition,
                    Email = signer.Email,
                    UserCert = new X509Certificate2(certificate) //бинарное представление сертификата
                };
                return clientModel;
            }
            catch (NullReferenceException)
            {
                MessageBox.Show("Сертификат имеет неверный формат", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (CryptographicException)
            {
                MessageBox.Show("Сертификат имеет неверный формат", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ClientException e)
            {
                MessageBox.Show(e.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Reached only after one of the caught exceptions, and a null result tells
            // btnAddUser_Click to stop.
            return null;
        }

        /// <summary>
        /// Lets the user confirm the new user's details, then builds an application from the
        /// certificate and email, signs it and sends both to the operator.
        /// </summary>
        private void AddUser(ClientModel clientModel)
        {
            try
            {
                using (var addUserForm = new AddUserForm(clientModel))
                {
                    // Any result other than Yes returns from inside the using block, so the form
                    // is still disposed.
                    if (addUserForm.ShowDialog(this) != DialogResult.Yes) return;

                    // The application carries the certificate's raw bytes and the email taken from
                    // it.
                    var appforUser = new ApplicationForNewUser
                    {
                        Certificate = clientModel.UserCert.RawData,
                        eMail = clientModel.Email
                    };
                    var buf = appforUser.SerializeToByteArray();
                    // The signature uses the certificate chosen by the SHA-1 thumbprint
                    // (GetCertHashString) of the new user's own certificate.
                    var fileData = new CryptoAction().Sign(buf, clientModel.UserCert.GetCertHashString(), true);

                    // Both the unsigned buffer and its signature are sent. The operator's reply
                    // string is shown as the confirmation text.
                    var result = this.clientProfile.Operator._AddUser(buf, fileData);
                    MessageBox.Show(result, "Пользователь добавлен", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // The list is reloaded only after the operator accepts the application. Any
                    // exception caught below skips this reload.
                    GetUsersInfo();
                }
            }
            catch (CryptographicException ex)
            {
                ErrorWindow(ex);
            }
            catch (ArgumentException ex)
            {
                ErrorWindow(ex);
            }
            catch (OperatorException ex)
            {
                ErrorWindow(ex);
            }
            catch (WebException ex)
            {
                ErrorWindow(ex);
            }
            catch (ClientException ex)
            {
                ErrorWindow(ex);
            }
        }

        /// <summary>
        ///     Выбирает какие чекбоксы выставлять в условаии прав пользователя
        /// </summary>
        /// <returns>Извлеченные из чекбоксов права пользователя</returns>
        private PermissionEnum[] CheckedPermissions()
        {
            // Each checked box adds a fixed group of permissions. The Contains checks keep a
            // group's shared receipts permission from being added twice, so every value appears at
            // most once. For example, chkAktRead plus chkAktSign give Akt_ReadInbox,
            // Akt_SendReceipts and Akt_SendSecondPart. With no box checked, the result is an empty
            // array.
            var listPermissions = new List<PermissionEnum>();

            if (chkSFRead.Checked)
            {
                listPermissions.Add(PermissionEnum.Sfakt_ReadInbox);

                if (!listPermissions.Contains(PermissionEnum.Sfakt_SendReceipts))
                    listPermissions.Add(PermissionEnum.Sfakt_SendReceipts);
            }
            if (chkSFSend.Checked)
            {
                listPermissions.Add(PermissionEnum.Sfakt_ReadOutbox);
                listPermissions.Add(PermissionEnum.Sfakt_SendDoc);

                if (!listPermissions.Contains(PermissionEnum.Sfakt_SendReceipts))
                    listPermissions.Add(PermissionEnum.Sfakt_SendReceipts);
            }
            if (chkAktRead.Checked)
            {
                if (!listPermissions.Contains(PermissionEnum.Akt_ReadInbox))
                    listPermissions.Add(PermissionEnum.Akt_ReadInbox);

                if (!listPermissions.Contains(PermissionEnum.Akt_SendReceipts))
                    listPermissions.Add(PermissionEnum.Akt_SendReceipts);
            }
            if (chkAktSend.Checked)
            {
                listPermissions.Add(PermissionEnum.Akt_ReadOutbox);
                listPermissions.Add(PermissionEnum.Akt_SendDoc);

                if (!listPermissions.Contains(PermissionEnum.Akt_SendReceipts))
                    listPermissions.Add(PermissionEnum.Akt_SendReceipts);
            }
            if (chkAktSign.Checked)
            {
                if (!listPermissions.Contains(PermissionEnum.Akt_ReadInbox))
                    listPermissions.Add(PermissionEnum.Akt_ReadInbox);
                listPermissions.Add(PermissionEnum.Akt_SendSecondPart);

                if (!listPermissions.Contains(PermissionEnum.Akt_SendReceipts))
                    listPermissions.Add(PermissionEnum.Akt_SendReceipts);
            }
            if (chkTorgRead.Checked)
            {
                if (!listPermissions.Contains(PermissionEnum.T12_ReadInbox))
                    listPermissions.Add(PermissionEnum.T12_ReadInbox);

                if (!listPermissions.Contains(PermissionEnum.T12_SendReceipts))
                    listPermissions.Add(PermissionEnum.T12_SendReceipts);
            }
            if (chkTorgSend.Checked)
            {
                listPermissions.Add(PermissionEnum.T12_ReadOutbox);
                listPermissions.Add(PermissionEnum.T12_SendDoc);

                if (!listPermissions.Contains(PermissionEnum.T12_SendReceipts))
                    listPermissions.Add(PermissionEnum.T12_SendReceipts);
            }
            if (chkTorgSign.Checked)
            {
                if (!listPermissions.Contains(PermissionEnum.T12_ReadInbox))
                    listPermissions.Add(PermissionEnum.T12_ReadInbox);
                listPermissions.Add(PermissionEnum.T12_SendSecondPart);

                if (!listPermissions.Contains(PermissionEnum.T12_SendReceipts))
                    listPermissions.Add(PermissionEnum.T12_SendReceipts);
            }
            // For other documents the read box also adds Raw_SendSecondPart, since there is no
            // separate sign box for this group.
            if (chkOtherRead.Checked)
            {
                listPermissions.Add(PermissionEnum.Raw_ReadInbox);
                listPermissions.Add(PermissionEnum.Raw_SendSecondPart);

                if (!listPermissions.Contains(PermissionEnum.Raw_SendReceipts))
                    listPermissions.Add(PermissionEnum.Raw_SendReceipts);
            }
            if (chkOtherSend.Checked)
            {
                listPermissions.Add(PermissionEnum.Raw_ReadOutbox);
                listPermissions.Add(PermissionEnum.Raw_SendDoc);

                if (!listPermissions.Contains(PermissionEnum.Raw_SendReceipts))
                    listPermissions.Add(PermissionEnum.Raw_SendReceipts);
            }
            // The admin flag is independent of every document group and adds a single value.
            if (chkAdmin.Checked)
            {
                listPermissions.Add(PermissionEnum.CompanyAdmin);
            }

            return listPermissions.ToArray();
        }

        /// <summary>
        ///     Выставляет чекбоксы прав доступа в соответствии с результатом получения данных
        /// </summary>
        /// <param name="permissions">Список прав пользователя</param>
        /// <param name="userLogin">Логин пользователя. Установить запрет на снятие галки Администратор компании, если пользователь сам У СЕБЯ эту галку проставлял</param>
        private void ChooseChkBoxes(List<PermissionEnum> permissions, string userLogin)
        {
            //сбрасывает выбор всех чекбоксов, для последующей расстановки
            CleanCheckboxes();
            // A null or empty list leaves every box cleared by CleanCheckboxes.
            if (permissions == null || permissions.Count == 0)
            {
                //ничего не выбираем
            }
            else
            {
                #region //Счета фактуры

                // Each box is checked only when the stored list has every permission that
                // CheckedPermissions adds for it, so a list missing one of them leaves that box
                // clear.
                if ((permissions.Contains(PermissionEnum.Sfakt_ReadInbox)) &&
                    (permissions.Contains(PermissionEnum.Sfakt_SendReceipts)))
                {
                    chkSFRead.Checked = true;
                }
                if ((permissions.Contains(PermissionEnum.Sfakt_SendDoc)) &&
                    (permissions.Contains(PermissionEnum.Sfakt_ReadOutbox)) &&
                    (permissions.Contains(PermissionEnum.Sfakt_SendReceipts)))
                {
                    chkSFSend.Checked = true;
                }

                #endregion

                #region //Акты

                // The read box is set before the sign box. Setting the sign box also fires
                // chkAktSign_CheckedChanged, which sets the read box, and the conditions above
                // already require both of its permissions.
                if ((permissions.Contains(PermissionEnum.Akt_ReadInbox)) &&
                    (permissions.Contains(PermissionEnum.Akt_SendReceipts)))
                {
                    chkAktRead.Checked = true;
                }
                if ((permissions.Contains(PermissionEnum.Akt_SendDoc)) &&
                    (permissions.Contains(PermissionEnum.Akt_ReadOutbox)) &&
                    (permissions.Contains(PermissionEnum.Akt_SendReceipts)))
                {
                    chkAktSend.Checked = true;
                }
                if ((permissions.Contains(PermissionEnum.Akt_SendSecondPart)) &&
                    (permissions.Contains(PermissionEnum.Akt_ReadInbox)) &&
                    (permissions.Contains(PermissionEnum.Akt_SendReceipts)))
                {
                    chkAktSign.Checked = true;
                }

                #endregion

                #region //Торг12

                if ((permissions.Contains(PermissionEnum.T12_ReadInbox)) &&
                    (permissions.Contains(PermissionEnum.T12_SendReceipts)))
                {
                    chkTorgRead.Checked = true;
                }
                if ((permissions.Contains(PermissionEnum.T12_SendDoc)) &&
                    (permissions.Contains(PermissionEnum.T12_ReadOutbox)) &&
                    (permissions.Contains(PermissionEnum.T12_SendReceipts)))
                {
                    chkTorgSend.Checked = true;
                }
                if ((permissions.Contains(PermissionEnum.T12_SendSecondPart)) &&
                    (permissions.Contains(PermissionEnum.T12_ReadInbox)) &&
                    (permissions.Contains(PermissionEnum.T12_SendReceipts)))
                {
                    chkTorgSign.Checked = true;
                }

                #endregion

                #region //Другие документы

                // The read box here needs only Raw_ReadInbox and Raw_SendReceipts.
                // Raw_SendSecondPart, which CheckedPermissions adds with it, is not tested.
                if ((permissions.Contains(PermissionEnum.Raw_ReadInbox)) &&
                    (permissions.Contains(PermissionEnum.Raw_SendReceipts)))
                {
                    chkOtherRead.Checked = true;
                }
                if ((permissions.Contains(PermissionEnum.Raw_SendDoc)) &&
                    (permissions.Contains(PermissionEnum.Raw_ReadOutbox)) &&
                    (permissions.Contains(PermissionEnum.Raw_SendReceipts)))
                {
                    chkOtherSend.Checked = true;
                }

                #endregion

                #region //Администратор компании

                if (permissions.Contains(PermissionEnum.CompanyAdmin))
                {
                    // The box is disabled when the row's login matches the logged-in login,
                    // ignoring case, so users cannot clear their own admin flag. CleanCheckboxes
                    // enables it again before each new row is shown.
                    chkAdmin.Checked = true;

                    /*если сам себя проставил, запретить снимать галку*/
                    chkAdmin.Enabled = !ClientInfo.Login.Equals(userLogin, StringComparison.OrdinalIgnoreCase);
                }

                #endregion
            }
        }

        /// <summary>
        ///     Сброс выбора всех галочек
        /// </summary>
        private void CleanCheckboxes()
        {
            // Enabling comes first, so a lock left by the previous row never carries over.
            // Unchecking the read boxes also fires their handlers, which clear the sign boxes that
            // are already being cleared here.
            chkAdmin.Enabled = true;
            chkSFRead.Checked = chkSFSend.Checked = chkAktRead.Checked = chkAktSend.Checked =
                chkAktSign.Checked = chkTorgRead.Checked =
                    chkTorgSend.Checked = chkTorgSign.Checked =
                        chkOtherRead.Checked = chkOtherSend.Checked = chkAdmin.Checked = false;
        }

        #region GetInfoAboutUsers

        /// <summary>
        ///     Получить список пользователей
        /// </summary>
        private void GetUsersInfo()
        {
            // Skips the server call while the control is hidden, which also makes the hide event
            // of VisibleChanged a no-op.
            if (!Visible) return;

            // The grid is cleared before the request, so if the operator call throws, the list
            // stays empty.
            gridUsers.Rows.Clear();
            try
            {
                foreach (var user in this.clientProfile.Operator._GetUsers())
                {
                    // Image index 1 (user_delete.png) marks a blocked user and index 0 (user.png)
                    // any other. The visible name joins only the non-empty parts: last "L", first
                    // "F" and an empty second name give "L F". The values must follow the grid's
                    // column order, with Rights last.
                    gridUsers.Rows.Add(imgUserTypes.Images[user.IsBlocked ? 1 : 0],
                        string.Join(" ", new[] { user.LastName, user.FirstName, user.SecondName }.Where(n => !string.IsNullOrEmpty(n))),
                        user.LastName, user.FirstName, user.SecondName, user.Login, user.Permissions);
                }
                // The boxes show the rights of the row that is selected after the reload
                if (gridUsers.SelectedRows.Count > 0) gridUsers_CellClick(gridUsers, new DataGridViewCellEventArgs(0, gridUsers.SelectedRows[0].Index));
            }
            catch (OperatorException ex)
            {
                ErrorWindow(ex);
            }
            catch (WebException ex)
            {
                ErrorWindow(ex);
            }
        }

        #endregion

        #region ErrorMessages

        /// <summary>
        ///     Отобразить сообжение об ошибке
        /// </summary>
        private void ErrorWindow(Exception ex)
        {
            // The details text is the stack trace, except for an OperatorException, where the
            // operator's return-code description is shown instead.
            var errMessage = ex.StackTrace;
            if (ex is OperatorException) errMessage = ((OperatorException) ex).ReturnCodeDescription;

            worker.ShowErrorWindow(ex.Message, errMessage, this);
        }

        #endregion

        /// <summary>
        /// Clearing the read box also clears the sign box, so signing rights are never shown
        /// without read rights.
        /// </summary>
        private void chkAktRead_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkAktRead.Checked) chkAktSign.Checked = false;
        }

        private void chkTorgRead_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkTorgRead.Checked) chkTorgSign.Checked = false;
        }

        /// <summary>
        /// Checking the sign box also checks the read box. That handler does nothing on true, so
        /// the two handlers never call each other in a loop.
        /// </summary>
        private void chkAktSign_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAktSign.Checked) chkAktRead.Checked = true;
        }

        private void chkTorgSign_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTorgSign.Checked) chkTorgRead.Checked = true;
        }
    }
}
