/*
 * Builds the Company and Service menu items at runtime and runs their operator-backed commands. An
 * item either opens a modal window or runs through RunAdminCommand. ShowControl wraps a user
 * control in its own window, and some items open a dedicated form. RunAdminCommand turns operator
 * and web errors into error windows; a 407 reply from the proxy instead opens the proxy settings
 * and reapplies them to the operator. InitAdminCommands needs mnuCompany and mnuService to exist.
 * Each call adds the items again, and clientProfile and settings are read only when an item is
 * clicked.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Client.Classes;
using Client.Forms;
using Client.Models;

namespace Client
{
    /// <summary>
    /// Команды организации и сервиса: реквизиты, статус, пользователи, МЧД, уведомления оператора, прокси-сервер
    /// </summary>
    public partial class MainForm
    {
        private void InitAdminCommands()
        {
            mnuCompany.DropDownItems.Add("Реквизиты организации", null, (s, e) => ShowControl(new InfoAboutCompany(), "Реквизиты организации"));
            mnuCompany.DropDownItems.Add("Статус пользователя", null, (s, e) => ShowControl(new StatusActivation(), "Статус пользователя"));
            // The returned item is kept so that the DropDownOpening handler can enable or disable
            // it.
            var mnuUsers = mnuCompany.DropDownItems.Add("Пользователи и права", null, (s, e) => ShowControl(new UsersAccess(clientProfile, this, settings), "Пользователи и права"));
            mnuCompany.DropDownOpening += (s, e) =>
            {
                // Сведения об организации загружаются при входе только вместе с выбором сертификата
                if (ClientInfo.Login == null) RunAdminCommand(() => ClientInfo.GetOrgData(clientProfile));
                // A null permission list disables the item, just as a list without CompanyAdmin
                // does.
                mnuUsers.Enabled = ClientInfo.Permissions != null && ClientInfo.Permissions.Contains(PermissionEnum.CompanyAdmin);
            };
            mnuCompany.DropDownItems.Add("Добавить МЧД...", null, (s, e) =>
            {
                // The form is disposed as soon as its modal dialog closes.
                using (var form = new MchdAddForm(clientProfile, settings)) form.ShowDialog(this);
            });
            // These two commands go through RunAdminCommand so that operator and network errors
            // raised inside them show an error window instead of escaping the click handler.
            mnuService.DropDownItems.Add("Уведомления оператора", null, (s, e) => RunAdminCommand(ShowNotifications));
            mnuService.DropDownItems.Add("Уведомления по e-mail...", null, (s, e) => RunAdminCommand(ShowNotificationSet));
            mnuService.DropDownItems.Add("Прокси-сервер...", null, (s, e) =>
            {
                using (var form = new ProxyAuthForm(settings))
                {
                    // On Cancel the form has written nothing into settings, so nothing is saved or
                    // applied.
                    if (form.ShowDialog(this) != DialogResult.OK) return;
                    // GetSet is the same settings object the form edited, so the values just
                    // entered are saved and then given to the operator.
                    form.GetSet.Save();
                    clientProfile.Operator.SetProxy(form.GetSet);
                }
            });
        }

        /// <summary>
        /// Only OperatorException and WebException are caught; any other exception propagates to
        /// the menu handler that called this.
        /// </summary>
        private void RunAdminCommand(Action command)
        {
            try
            {
                command();
            }
            catch (OperatorException ex)
            {
                ShowErrorWindow(ex.Message, ex.ReturnCodeDescription);
            }
            catch (WebException ex)
            {
                // Response is null when no HTTP reply arrived, for example on a timeout; such
                // errors fall through to the generic error window below.
                var response = ex.Response as HttpWebResponse;
                if (response != null && response.StatusCode == HttpStatusCode.ProxyAuthenticationRequired)
                {
                    // Прокси-сервер запросил авторизацию: логин и пароль, затем команду можно повторить
                    new ProxyAction(settings).ShowProxySettingsWindow();
                    // The operator receives the same settings object that was handed to
                    // ProxyAction.
                    clientProfile.Operator.SetProxy(settings);
                    return;
                }
                ShowErrorWindow(ex.Message, ex.StackTrace);
            }
        }

        private void ShowControl(Control control, string title)
        {
            // The window's client area is sized from the control, so the control fills it exactly.
            using (var form = new Form { Text = title, ClientSize = control.Size, FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = false, MinimizeBox = false, StartPosition = FormStartPosition.CenterParent })
            {
                form.Controls.Add(control);
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// Уведомления оператора для организации; двойной щелчок открывает уведомление
        /// </summary>
        private void ShowNotifications()
        {
            using (var form = new Form { Text = "Уведомления оператора", ClientSize = new Size(640, 300), StartPosition = FormStartPosition.CenterParent })
            {
                var list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false };
                list.Columns.Add("Дата", 110);
                list.Columns.Add("Отправитель", 150);
                list.Columns.Add("Сообщение", 290);
                list.Columns.Add("Прочитано", 80);
                // One closure serves both the first fill and the refresh after a message is
                // viewed.
                Action load = () =>
                {
                    list.Items.Clear();
                    foreach (var message in clientProfile.Operator._GetNotifications().OrderByDescending(m => m.CreateDate))
                    {
                        // This runs for every listed message on every load, relying on AddNotif to
                        // skip ids already stored.
                        clientProfile.IData.AddNotif(message.id);
                        // Tag holds the message so that the double-click handler can open it.
                        list.Items.Add(new ListViewItem(new[] { message.CreateDate.ToString("dd.MM.yyyy HH:mm"), message.SenderOrg, message.Message, message.NotShowAgain ? "да" : "нет" }) { Tag = message });
                    }
                };
                list.DoubleClick += (s, e) =>
                {
                    if (list.SelectedItems.Count == 0) return;
                    using (var messageForm = new NotificationMessageFrom((UserPostMessage)list.SelectedItems[0].Tag, clientProfile))
                        messageForm.ShowDialog(form);
                    // The refresh runs from an event handler, outside the RunAdminCommand call
                    // that wraps ShowNotifications, so it needs its own wrapper to keep errors
                    // from going unhandled.
                    RunAdminCommand(load);
                };
                form.Controls.Add(list);
                // If this first load throws, the error leaves ShowNotifications and the window is
                // disposed without being shown.
                load();
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// Уведомления о документах по e-mail: признак, период в минутах и адрес хранятся у оператора
        /// </summary>
        private void ShowNotificationSet()
        {
            var notification = new Notification(clientProfile, settings);
            // The current settings are read before any window is built, so a failure here shows no
            // dialog.
            var notifSet = notification.GetNotificationSet();
            using (var form = new Form { Text = "Уведомления по e-mail", ClientSize = new Size(384, 130), FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = false, MinimizeBox = false, StartPosition = FormStartPosition.CenterParent })
            {
                var chkNeed = new CheckBox { Location = new Point(12, 12), Size = new Size(360, 20), Text = "Уведомлять о новых документах по e-mail", Checked = notifSet.NeedNotificate };
                var lblPeriod = new Label { Location = new Point(12, 43), Size = new Size(140, 20), Text = "Период, минут:" };
                // The control allows 0 to 10080, so the stored period is clamped: 20000 becomes
                // 10080 and -5 becomes 0.
                var numPeriod = new NumericUpDown { Location = new Point(152, 40), Size = new Size(80, 20), Maximum = 10080, Value = Math.Max(0, Math.Min(10080, notifSet.PeriodInMinutes)) };
                var lblEmail = new Label { Location = new Point(12, 69), Size = new Size(140, 20), Text = "E-mail:" };
                var txtEmail = new TextBox { Location = new Point(152, 66), Size = new Size(220, 20), Text = notifSet.Email };
                var btnOK = new Button { Location = new Point(216, 97), Size = new Size(75, 25), Text = "OK", DialogResult = DialogResult.OK };
                var btnCancel = new Button { Location = new Point(297, 97), Size = new Size(75, 25), Text = "Отмена", DialogResult = DialogResult.Cancel };
                form.Controls.AddRange(new Control[] { chkNeed, lblPeriod, numPeriod, lblEmail, txtEmail, btnOK, btnCancel });
                form.AcceptButton = btnOK;
                form.CancelButton = btnCancel;
                // On Cancel nothing is changed or sent.
                if (form.ShowDialog(this) != DialogResult.OK) return;

                notifSet.NeedNotificate = chkNeed.Checked;
                notifSet.PeriodInMinutes = (int)numPeriod.Value;
                notifSet.Email = txtEmail.Text.Trim();
                // notifSet was changed in place and is sent back as a whole.
                notification.SetNotificationSet(notifSet);
            }
        }
    }
}
