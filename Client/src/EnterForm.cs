/*
 * Runs the sign-in window: on Enter it starts a background login that reads the typed values on
 * the UI thread and picks a signing mode from the combo box. It then checks the server's
 * certificate hashes against the local settings and store, and saves the last login. The shared
 * `settings` object is loaded in `EnterForm_Load` and then used by `Login`, the certificate
 * checks, logging and the settings dialog, so it must be loaded before any login runs. Each
 * failure path in `bw_DoWork` sets `e.Cancel`, which `bw_RunWorkerCompleted` reads to either close
 * the form or show an error and re-enable the inputs. Cancel sets `IsNeedCloseApp` and exits the
 * application, so the caller can tell a cancel apart from a successful close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Win32;
using NLog;
using System.Text;
using System.Globalization;
using System.Data.SQLite;
using System.Web.Services.Protocols;
using Client.Classes;
using Client.Models;

namespace Client
{
    public partial class EnterForm : Form
    {
        /// <summary>
        /// Entry strategy used by `Login`; `btnEnter_Click` replaces it on every click, before the
        /// worker starts.
        /// </summary>
        private IEntrance iEntr;
        /// <summary>
        /// Null until `EnterForm_Load` fills it from `Set.Load()`; the same instance is edited by
        /// the settings dialog and passed to proxy setup, logging and certificate lookup.
        /// </summary>
        private Set settings = null;
        private X509Certificate2 userCert = new X509Certificate2();
        /// <summary>
        /// One worker is reused for every login attempt; its handlers are attached once in the
        /// constructor, so `btnEnter_Click` must check `IsBusy` before restarting it.
        /// </summary>
        private BackgroundWorker bw = new BackgroundWorker();
        /// <summary>
        /// Set only by the Cancel button; a successful login closes the form and leaves it false.
        /// </summary>
        private bool isNeedCloseApp = false;

        public bool IsNeedCloseApp
        {
            get { return isNeedCloseApp; }
        }

        #region Конструктор и загрузка формы

        /// <summary>
        /// Holds the operator (remote service) and data access used for the proxy, certificate
        /// hashes, login info and ticket fixes.
        /// </summary>
        private readonly IClientProfile clientProfile = null;
        public EnterForm(IClientProfile clientProfile)
        {

            InitializeComponent();

            bw.WorkerReportsProgress = true;
            bw.WorkerSupportsCancellation = true;
            // The handlers are attached here, once, and not in `btnEnter_Click`; attaching them
            // there would make each attempt run the login once per earlier click.
            bw.DoWork += new DoWorkEventHandler(bw_DoWork);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            this.clientProfile = clientProfile;
        }

        /// <summary>
        /// Fills the mode list in the same order as the `UserInfo.EnterType` values, because
        /// `Login` casts the selected index straight back to that enum.
        /// </summary>
        private void EnterForm_Load(object sender, EventArgs e)
        {
            cmbEnterAS.Items.Add(AddItem(UserInfo.EnterType.RegistrSignUser));
            cmbEnterAS.Items.Add(AddItem(UserInfo.EnterType.RegistrNotSignUser));
            cmbEnterAS.Items.Add(AddItem(UserInfo.EnterType.RegistrUserWithoutCSP));
            // This default only lasts until `EnterForm_Shown`, which runs after Load and replaces
            // it with the saved access type.
            cmbEnterAS.SelectedIndex = (int)UserInfo.EnterType.RegistrSignUser;

            lblVersion.Text = "Версия " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

            Set s = new Set();
            settings = s.Load();
            // Loading settings here, before any click, means `settings` is non-null for every
            // later handler and the proxy is in place before the first remote call.
            clientProfile.Operator.SetProxy(settings);

            btnEnter.Focus();
        }

        /// <summary>
        /// Restores the last login and mode saved after the previous successful entry.
        /// </summary>
        private void EnterForm_Shown(object sender, EventArgs e)
        {
            txtLogin.Text = Properties.Settings.Default.LastLogin;
            cmbEnterAS.SelectedIndex = Properties.Settings.Default.AccessType;

            // With no saved login there is nothing to clear, so the clear-history button is
            // disabled; a login typed later does not re-enable it here.
            if (string.IsNullOrEmpty(txtLogin.Text.Trim()))
            {
                btnClean.Enabled = false;
            }
        }

        #endregion
        #region Методы

        /// <summary>
        /// Index 3 disables both credential boxes, and every other index enables them.
        /// </summary>
        private void cmbEnterAS_ItemChange(object sender, EventArgs e)
        {

            switch (cmbEnterAS.SelectedIndex)
            {
                case 3:
                    txtLogin.Enabled = false;
                    txtPassword.Enabled = false;
                    break;
                default:
                    txtLogin.Enabled = true;
                    txtPassword.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Событие нажатие на кнопку войти
        /// </summary>
        private void btnEnter_Click(object sender, EventArgs e)
        {
            #region В параметры пользователя заносится информация с экрана

            // These values are read again on the worker thread and rewritten by `Login`; setting
            // them here makes `AuthInfo` hold the typed login as soon as the click starts.
            AuthInfo.Login = string.IsNullOrEmpty(txtLogin.Text) ? string.Empty : txtLogin.Text.Trim();
            AuthInfo.Password = txtPassword.Text;

            #endregion

            // A fresh `EnterRegistrSign` is built on each click, so nothing left over from a
            // failed attempt carries into the next one.
            iEntr = new EnterRegistrSign(clientProfile);

            // A second click while a login is running is ignored rather than queued.
            if (!bw.IsBusy)
            {
                bw.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on the worker thread. Controls are touched only through `Invoke`, and the outcome
        /// is reported by leaving `e.Cancel` false (success) or setting it to true (failure).
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            string login = null;
            string password = null;
            int selectedCmdIndex = 0;

            try
            {
                // Reads the inputs and locks the form in one UI-thread call, so the login uses
                // exactly what was on screen and cannot be changed mid-run. If the form was
                // already disposed, the exception is caught and the locals keep their defaults
                // (null, null, 0).
                Invoke(new MethodInvoker(() =>
                    {
                        login = string.IsNullOrEmpty(txtLogin.Text) ? string.Empty : txtLogin.Text.Trim();
                        password = txtPassword.Text;
                        selectedCmdIndex = cmbEnterAS.SelectedIndex;

                        lblEnterError.Text = "Обновление данных...";
                        LblPosition();

                        pctProgressBar.Visible = true;

                        txtLogin.Enabled = false;
                        txtPassword.Enabled = false;
                        btnEnter.Enabled = false;
                        btnCancel.Enabled = false;
                        btnRegistration.Enabled = false;
                        cmbEnterAS.Enabled = false;
                        lnkSettings.Enabled = false;
                    }));
            }
            catch (ObjectDisposedException) { }

            try
            {
                // Order matters: `Login` fills `AuthInfo` and the certificate state,
                // `CorrectPDOTPRTicketType` then uses the profile's data store, and only then is
                // the login checked and saved.
                Login(login, password, selectedCmdIndex);

                CorrectPDOTPRTicketType();

                // An empty login counts as failure: the worker is cancelled and the last-login
                // settings are not overwritten.
                if (string.IsNullOrEmpty(AuthInfo.Login))
                {
                    e.Cancel = true;
                    return;
                }

                #region вход

                try
                {
                    // Saves the login and mode only when the login box is non-empty, so
                    // `EnterForm_Shown` can restore them next time.
                    Invoke(new MethodInvoker(() =>
                                                 {
                                                     if (!string.IsNullOrEmpty(txtLogin.Text.Trim()))
                                                     {
                                                         Properties.Settings.Default.LastLogin = txtLogin.Text.Trim();
                                                         Properties.Settings.Default.AccessType = cmbEnterAS.SelectedIndex;
                                                         Properties.Settings.Default.Save();
                                                     }
                                                 }));
                }
                catch (ObjectDisposedException) { }

                #endregion

                // Computer and .NET details are written to the log only when the
                // `SaveExternalSoapMessage` setting is on.
                if (Client.Properties.Settings.Default.SaveExternalSoapMessage)
                {
                    CollectComputerInfo();
                }
            }
            //При входе в системе произошла ошибка AccessError- пользователь не прошел аутентификацию
            catch (OperatorException ex)
            {
                // `LocalError` shows the first line of the message and logs the exception.
                // `AccessError` and every other code show fixed texts without logging.
                switch (ex.ReturnCodeEnum)
                {
                    case OperatorReturnCodes.LocalError:
                        {
                            // Only the first line is shown. For example, "Timeout\r\nat ..." gives
                            // index 7 and the text "Timeout". A message with no line break, or one
                            // that starts with it (index 0), is shown whole.
                            int index = ex.Message.IndexOf("\r\n");

                            string text = ex.Message.Substring(0, (index > 0) ? ex.Message.IndexOf("\r\n") : ex.Message.Length);

                            MessageBox.Show(string.Format("Невозможно подключиться к удаленной службе. Причина: {0}", text),
                                "Нет подключения", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            Log.Create(ex, settings.DBPath);
                        }
                        break;
                    case OperatorReturnCodes.AccessError:
                        {
                            MessageBox.Show("Вход не возможен, отсутствует доступ", "Вход не произведен",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    default:
                        MessageBox.Show("Вход не возможен, проверьте правильность ввода логина и пароля", "Вход не произведен",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }

                // Every operator error, whatever its code, ends the attempt as cancelled so the
                // completion handler shows the login error.
                e.Cancel = true;
            }
            catch (SQLiteException ex)
            {
                MessageBox.Show("Невозможно обновить структуру базы данных. Подробности: " +
                    ex.Message,
                    "Неудачное обновление БД", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
            catch (SoapException ex)
            {
                MessageBox.Show("Невозможно подключиться к удаленной службе. Подробности: " +
                                ex.Message, "Нет подключения", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
            catch (System.Net.WebException ex)
            {
                var response = ex.Response as System.Net.HttpWebResponse;
                // A 407 response opens the proxy settings window on the UI thread and then
                // reapplies the proxy. The attempt is still cancelled, so the user has to press
                // Enter again to retry with the new credentials.
                if (response != null && response.StatusCode == System.Net.HttpStatusCode.ProxyAuthenticationRequired)
                {
                    // Прокси-сервер запросил авторизацию: логин и пароль, затем вход можно повторить
                    Invoke(new MethodInvoker(() => new ProxyAction(settings).ShowProxySettingsWindow()));
                    clientProfile.Operator.SetProxy(settings);
                }
                else
                MessageBox.Show("Невозможно подключиться к удаленной службе. Подробности: " +
                              ex.Message, "Нет подключения", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Set for both the proxy case and the plain connection error.
                e.Cancel = true;
            }
            catch (InvalidOperationException ex)
            {
                MessageBox.Show(ex.Message, "Ошибка выполнения операции", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Create(ex, settings.DBPath);
                e.Cancel = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Необработанная ошибка. Подробности: " + ex.Message, "Неизвестная ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Create(ex, settings.DBPath);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Builds a text report of product version, OS, processor count, current and UI culture
        /// formats and installed .NET entries, and logs it. Any exception is caught and logged as a
        /// one-line ".NET :" message, so a failed report never fails the login.
        /// </summary>
        private void CollectComputerInfo()
        {
            try
            {
                RegistryKey rk = Registry.LocalMachine;
                RegistryKey netFX = rk.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP");
                // Each subkey of the NDP key stands for one .NET release; the loop below opens its
                // child keys and reads their values.
                String[] releaseKeyNames = netFX.GetSubKeyNames();

                StringBuilder sb = new StringBuilder();
                sb.AppendLine("Версия ПО: " + System.Windows.Forms.Application.ProductVersion);
                sb.AppendLine();
                sb.AppendLine(string.Format("Версия Windows: {0}", Environment.OSVersion));
                sb.AppendLine(string.Format("64 Bit операционная система? : {0}", Environment.Is64BitOperatingSystem ? "Да" : "Нет"));
                sb.AppendLine(string.Format("Число процессоров : {0}", Environment.ProcessorCount));
                sb.AppendLine();

                CultureInfo c = CultureInfo.CurrentCulture;
                sb.AppendLine("CurrentCulture");

                if (c.TextInfo != null)
                {
                    sb.AppendLine("TextInfo");
                    sb.AppendLine("CultureName: " + c.TextInfo.CultureName);
                    sb.AppendLine("ListSeparator: " + c.TextInfo.ListSeparator);
                }

                sb.AppendLine("DisplayName: " + c.DisplayName);
                sb.AppendLine("NativeName: " + c.NativeName);

                if (c.DateTimeFormat != null)
                {
                    sb.AppendLine("DateTimeFormat");
                    sb.AppendLine("TimeSeparator: " + c.DateTimeFormat.TimeSeparator);
                    sb.AppendLine("ShortDatePattern: " + c.DateTimeFormat.ShortDatePattern);
                    sb.AppendLine("LongDatePattern: " + c.DateTimeFormat.LongDatePattern);
                    sb.AppendLine("DateSeparator: " + c.DateTimeFormat.DateSeparator);
                    sb.AppendLine("FullDateTimePattern: " + c.DateTimeFormat.FullDateTimePattern);
                }

                sb.AppendLine();
                CultureInfo cu = CultureInfo.CurrentUICulture;

                sb.AppendLine("CurrentUICulture");

                if (cu.TextInfo != null)
                {
                    sb.AppendLine("TextInfo");
                    sb.AppendLine("CultureName: " + cu.TextInfo.CultureName);
                    sb.AppendLine("ListSeparator: " + cu.TextInfo.ListSeparator);
                }

                sb.AppendLine("DisplayName: " + cu.DisplayName);
                sb.AppendLine("NativeName: " + cu.NativeName);

                if (cu.DateTimeFormat != null)
                {
                    sb.AppendLine("DateTimeFormat");
                    sb.AppendLine("TimeSeparator: " + cu.DateTimeFormat.TimeSeparator);
                    sb.AppendLine("ShortDatePattern: " + cu.DateTimeFormat.ShortDatePattern);
                    sb.AppendLine("LongDatePattern: " + cu.DateTimeFormat.LongDatePattern);
                    sb.AppendLine("DateSeparator: " + cu.DateTimeFormat.DateSeparator);
                    sb.AppendLine("FullDateTimePattern: " + cu.DateTimeFormat.FullDateTimePattern);
                }

                sb.AppendLine();

                if (releaseKeyNames != null)
                {
                    foreach (string skName in releaseKeyNames)
                    {
                        // Keys named "v3.0" or starting with "v2." are skipped, so for example
                        // "v4" is kept but "v2.0.50727" is not.
                        if (skName == "v3.0" || skName.StartsWith("v2."))
                        {
                            continue;
                        }
                        RegistryKey vKey = netFX.OpenSubKey(skName);
                        String[] clientKeyNames = vKey.GetSubKeyNames();
                        if (clientKeyNames != null)
                        {
                            foreach (string cKeyName in clientKeyNames)
                            {
                                RegistryKey ssKey = vKey.OpenSubKey(cKeyName);
                                string[] values = ssKey.GetValueNames();

                                if (values != null)
                                {
                                    foreach (string val in values)
                                    {
                                        // Only the Version, Release and InstallPath values are
                                        // reported; a key with all three adds three three-line
                                        // blocks.
                                        if (val != "Version" && val != "Release" && val != "InstallPath")
                                        {
                                            continue;
                                        }
                                        
                                        RegistryKey value = ssKey.OpenSubKey(val);

                                        sb.AppendLine(".NET: " + skName);
                                        sb.AppendLine("Subkey: " + cKeyName);
                                        sb.AppendLine(val + ": " + ssKey.GetValue(val));
                                    }
                                }
                            }
                        }
                    }
                }

                // The report is written to the log at the configured `DBPath`.
                Log.Create(sb.ToString(), settings.DBPath);
            }
            catch (Exception ex)
            {
                Log.Create(".NET :"+ex.Message, settings.DBPath);
            }
        }

        /// <summary>
        /// Changes stored PD_OTPR tickets with type zero to `ConfirmOtpDoc` and sets status 1 on
        /// their documents. Tickets whose parsed content names a DP_IZPOL parent document are left
        /// unchanged.
        /// </summary>
        private void CorrectPDOTPRTicketType() {
            Version finishVersion = new Version("2.2.0.1");
            Version version = System.Reflection.Assembly.GetEntryAssembly().GetName().Version;
            if (finishVersion.CompareTo(version) < 0) return;

            List<string> ticketIdList = new List<string>();
            // The id list comes from the data store; the empty list created just before is
            // replaced.
            ticketIdList = clientProfile.IData.GetAllPD_OTPRWithTypeZero();

            NotificationFactory factory = new NotificationFactory();

            foreach (var ticketId in ticketIdList) {
                try {
                    var documentModel = new Client.Models.DocumentModel();
                    documentModel.FormatVersion = clientProfile.IData.GetFormatVersion(ticketId);
                    // The parser is chosen by the factory from the ticket's own format version, so
                    // tickets in different formats are each read with a matching parser.
                    BasePDOTPR bDoc = factory.CreatePDOTPR(documentModel, clientProfile, settings);
                    byte[] bytes = clientProfile.IData.GetTicketContent(ticketId);
                    // A ticket with no stored content is skipped and keeps type zero.
                    if (bytes == null)
                    {
                        continue;
                    }

                    var pdDoc = bDoc.Deserialize(bytes);
                    // Tickets tied to a DP_IZPOL parent are left as they are.
                    if (pdDoc.parentDocName.Contains("DP_IZPOL"))
                    {
                        continue;
                    }
                    // The ticket type is changed before the document lookup; a ticket with no
                    // linked document gets the new type but no status update.
                    clientProfile.IData.SetTicketType(ticketId,AllTicketsTypes.ConfirmOtpDoc);
                    var docId = clientProfile.IData.GetDocIdByTicketId(ticketId);
                    if (docId!=null) clientProfile.IData.UpdateDocStatus(1, docId);
                        
                }
                catch {
                
                }
            }
        }

        /// <summary>
        /// Runs after `bw_DoWork` finishes. It always re-enables the controls, then closes the form
        /// only when the worker was neither cancelled nor failed.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                Invoke(new MethodInvoker(() =>
                    {
                        pctProgressBar.Visible = false;
                        txtLogin.Enabled = true;
                        txtPassword.Enabled = true;
                        btnEnter.Enabled = true;
                        btnCancel.Enabled = true;
                        btnRegistration.Enabled = true;
                        cmbEnterAS.Enabled = true;
                        lnkSettings.Enabled = true;

                        // `e.Cancelled` reflects the `e.Cancel` flag set in `bw_DoWork`. Because
                        // `bw_DoWork` catches its exceptions itself, the cancel flag is the usual
                        // failure signal.
                        if (e.Cancelled == false && e.Error == null)
                        {
                            lblEnterError.Text = null;
                            Close();
                        }
                        else
                        {
                            // The label text is set before centering, because `LblPosition` uses
                            // the label's current width.
                            lblEnterError.Text = "Ошибка входа в систему";
                            LblPosition();

                            txtPassword.Focus();
                            txtPassword.SelectAll();
                        }
                    }));
            }
            catch (ObjectDisposedException) { }
        }

        /// <summary>
        /// Centers the error label across the form, keeping its vertical position. With form width
        /// 450 and label width 100, X = 225 - 50 = 175.
        /// </summary>
        private void LblPosition()
        {
            int lblXPos = (Width / 2) - (lblEnterError.Width / 2);

            Point lblPoint = lblEnterError.Location;
            lblPoint.X = lblXPos;
            lblEnterError.Location = lblPoint;
        }

        /// <summary>
        /// Prepares the database folder, calls the entry strategy, fills `AuthInfo`, sets the
        /// signing flags from the chosen mode and, in signing mode only, checks certificates and
        /// sends client info to the server.
        /// </summary>
        private void Login(string login, string password, int selectedCmbIndex)
        {
            #region Подготав. данные для аутентификации

            // An empty `DBPath` in settings falls back to `Utils.GetDataBasePath()`, and the
            // folder is created if missing so the login call always gets an existing directory.
            string path = settings.DBPath;

            // Если пользователь не указал путь в настройках
            if (string.IsNullOrEmpty(path))
            {
                path = Utils.GetDataBasePath();
            }

            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            // запустили метод входа.
            iEntr.Login(login, password, System.Windows.Forms.Application.ExecutablePath + "\\..", path);

            // `AuthInfo` is filled only after `iEntr.Login` returns without throwing, so a failed
            // login leaves these fields as the click handler set them.
            AuthInfo.Login = login;
            AuthInfo.Password = password;
            AuthInfo.Settings = settings;

            #endregion

            #region Проверка сертификата

            // The cast assumes each combo index equals its `EnterType` value, which holds because
            // `EnterForm_Load` adds the items in that order. Any other value throws a
            // `ClientException`, which `bw_DoWork` handles in its general exception branch.
            switch ((UserInfo.EnterType)selectedCmbIndex)
            {
                case UserInfo.EnterType.RegistrSignUser:
                    {
                        AuthInfo.PutSign = true;
                        AuthInfo.ShowSign = true;
                    }
                    break;
                case UserInfo.EnterType.RegistrNotSignUser:
                    {
                        AuthInfo.PutSign = false;
                        AuthInfo.ShowSign = true;
                    }
                    break;
                case UserInfo.EnterType.RegistrUserWithoutCSP:
                    {
                        AuthInfo.PutSign = false;
                        AuthInfo.ShowSign = false;
                    }
                    break;
                default:
                    {
                        throw new ClientException("Не выбран ни один из допустимых вариантов входа");                        
                    }
            }

            // Non-signing modes stop here, so neither the certificate check nor `PutLoginInfo`
            // runs for them.
            if (!AuthInfo.PutSign) return;

            // Получаем хэши сертификатов, указанных на сервере
            string[] hashes = clientProfile.Operator.GetCertHashes();
            // Signing stays on only if one of the server's certificates is found. Otherwise
            // `ErrorCert` is set and the user goes on without signing.
            bool isServerCertExistsOnClient = IsServerCertExistsOnClient(hashes);
            AuthInfo.PutSign = isServerCertExistsOnClient;
            AuthInfo.ErrorCert = !isServerCertExistsOnClient; 
            #endregion

            #region Если авторизация успешна, отправляем данные о клиенте

            // Reached only in signing mode, whatever the certificate result.
            PutLoginInfo();
            #endregion
        }

        /// <summary>
        /// Метод проверки сертификата. Если их несколько, в диалоге выбора пользователю показываем только те, которые были указаны у сервера
        /// </summary>
        /// <param name="certHashes"></param>
        /// <returns></returns>
        private bool IsServerCertExistsOnClient(string[] certHashes)
        {
            // Returns false at once for a null hash list. It returns true if the settings already
            // link a matching certificate to this login; otherwise it fetches organization data
            // and looks for a certificate in the current user's personal store.
            bool result = false;

            if (certHashes == null)
            {
                return result;
            }
            
            // Checks settings first, so the store search runs only when no certificate for this
            // login is saved.
            result = IsCertFromServerExistsInSettings(certHashes);

            if (result)
            {
                return result;
            }

            try
            {
                // Any failure here is rethrown as a `ClientException` with a fixed message,
                // replacing the original exception.
                ClientInfo.GetOrgData(clientProfile);
            }
            catch (Exception)
            {
                throw new ClientException("Не удалось получить информацию по организации");
            }

            CryptoAction cryptAction = new CryptoAction();
            // The store search gets the server hashes, the shared settings and this form as owner;
            // its boolean result becomes the method's result.
            bool plCert = cryptAction.SetCertificateByServerHashes(StoreLocation.CurrentUser, StoreName.My, certHashes, settings, this);

            result = plCert;
            return result;
        }

        /// <summary>
        /// Looks for a saved certificate whose login matches the current `AuthInfo.Login`, ignoring
        /// case, and whose hash matches one of the server hashes.
        /// </summary>
        private bool IsCertFromServerExistsInSettings(string[] certHashes)
        {
            if (settings.ClientCertificates == null) return false;
            if (certHashes == null) return false;

            foreach (var certificate in settings.ClientCertificates)
            {
                // Certificates saved for other logins are skipped, so one settings file can hold
                // certificates for several users.
                if (!certificate.Login.Equals(AuthInfo.Login, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }

                foreach (var certhash in certHashes)
                {
                    // Only the saved hash is upper-cased before an exact, case-sensitive
                    // comparison, so a match also requires the server hash to be upper case. For
                    // example, saved "ab12" matches server "AB12" but not "ab12".
                    if (!certificate.CertificateHash.ToUpper().Equals(certhash))
                    {
                        continue;
                    }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Для авторизированного пользователя метод отправляет на сервер версию клиента и путь запуска
        /// (чтобы администраторы могли посмотреть у пользователя)
        /// </summary>
        private void PutLoginInfo()
        {
            try
            {
                // Any error while sending this info is swallowed, so a failure here never blocks
                // the login.
                clientProfile.Operator.PutLoginInfo(new ClientLoginData()
                {
                    Version = System.Windows.Forms.Application.ProductVersion,
                    InstallPath = System.Windows.Forms.Application.ExecutablePath
                });
            }
            catch
            {

            }
        }
        
        /// <summary>
        /// Добавление параметра входа в программу в ComboBox
        /// </summary>
        /// <param name="enterType">тип входа</param>
        /// <returns>строка описания входа</returns>
        private string AddItem(UserInfo.EnterType enterType)
        {
            // Returns the display text for one entry mode; a value not listed falls back to a
            // generic registered-user label.
            switch (enterType)
            {
                case UserInfo.EnterType.RegistrSignUser:
                    return "В режиме с подписью";
                case UserInfo.EnterType.RegistrNotSignUser:
                    return "В режиме без подписи (только просмотр)";
                case UserInfo.EnterType.RegistrUserWithoutCSP:
                    return "В режиме без криптопровайдера";
                default:
                    return "Как зарегистрированный пользователь";
            }
        }

        /// <summary>
        /// Событие нажатия на кнопку отмена, закрывающую форму и завершающую
        /// работу программы
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The flag is set before `Application.Exit` so code that checks `IsNeedCloseApp` after
            // the form closes sees the cancel.
            isNeedCloseApp = true;
            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// Событие нажатия на кнопку перехода на форму регистрации нового 
        /// пользователя
        /// </summary>
        private void btnRegistration_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Событие нажатия на кнопку перехода на форму редактирования
        /// настроек программы
        /// </summary>
        private void lnkSettings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The settings dialog edits the shared `settings` object and is disposed when it
            // closes.
            using (var frmSet = new Settings(settings, false))
            {
                frmSet.ShowDialog(this);
            }
            // The proxy is reapplied after the dialog closes, so proxy changes take effect for the
            // next login.
            clientProfile.Operator.SetProxy(settings);
        }

        /// <summary>
        /// Получаем сертификат из реестра
        /// </summary>
        /// <returns></returns>
        private SignData GetCertificate()
        {
            return null;
        }

        private void ShowErrorWindow(string error, string errorDetail)
        {
            // Shows the error and its details in a modal window owned by this form and disposes it
            // on close.
            using (var eForm = new NextErrorForm(error, errorDetail))
            {
                eForm.ShowDialog(this);
            }
        }

        #endregion

        /// <summary>
        /// Asks for confirmation, with No as the default button; on Yes it clears the saved login
        /// and the login box.
        /// </summary>
        private void btnClean_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Вы действительно хотите очистить последнее имя, при помощи которого Вы входили в систему?",
                "Очистка истории",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

            // Clearing and saving at once means the next launch starts with an empty login, even
            // if this session is then cancelled.
            Properties.Settings.Default.LastLogin = string.Empty;
            Properties.Settings.Default.Save();

            txtLogin.Text = string.Empty;
        }
    }
}
