/*
 * Settings dialog that loads the given Set object into its controls, keeps dependent controls
 * enabled or disabled by their checkboxes, and on OK writes the values back into that same object
 * and saves it. The constructor must store the object before Load reads it. Only OK writes to the
 * object.
 */
using System;
using System.Windows.Forms;

namespace Client
{
    /// <summary>
    /// Окно настроек программы; изменения сохраняются в Settings.xml
    /// </summary>
    public partial class Settings : Form
    {
        /// <summary>
        /// The caller's object, changed in place by btnOK_Click, so the caller sees the new values
        /// after the dialog closes.
        /// </summary>
        private readonly Set set = null;

        /// <param name="set">Настройки пользователя</param>
        /// <param name="isUserEntered">Пользователь уже вошел: путь к БД открытого ящика не меняется</param>
        public Settings(Set set, bool isUserEntered)
        {
            InitializeComponent();

            this.set = set;
            txtDBPath.Enabled = !isUserEntered;
            btnDBPath.Enabled = !isUserEntered;
        }

        private void Settings_Load(object sender, EventArgs e)
        {
            txtDBPath.Text = set.DBPath;

            chkLoadFromDate.Checked = set.IsLoadFromDate;
            // LoadPeriod holds either a DateTime (a fixed start date) or an int (an index into
            // cmbLoadPeriod), matching what btnOK_Click writes.
            if (set.LoadPeriod is DateTime)
                dtpLoadFrom.Value = (DateTime)set.LoadPeriod;
            else if (set.LoadPeriod is int)
                cmbLoadPeriod.SelectedIndex = (int)set.LoadPeriod;
            // If no period item is selected after this, item 1 is used.
            if (cmbLoadPeriod.SelectedIndex < 0)
                cmbLoadPeriod.SelectedIndex = 1;

            chkSlowConnect.Checked = set.IsSlowConnect;
            chkArchiv.Checked = set.IsTransactDocArchiv;
            // A stored type outside the list range falls back to item 3; for example, -1 gives 3.
            cmbArchivType.SelectedIndex = (set.ArchivTransactType >= 0 && set.ArchivTransactType < cmbArchivType.Items.Count) ? set.ArchivTransactType : 3;
            chkAutoSendIzvPol.Checked = set.AutoSendIzvPolSF;

            chkUseProxy.Checked = set.UseProxy;
            txtProxyUrl.Text = set.ProxyUrl;
            numProxyPort.Value = set.ProxyPort;
            chkProxyLogin.Checked = set.UseProxyLogin;
            txtProxyLogin.Text = set.ProxyLogin;
            txtProxyDomain.Text = set.ProxyDomain;

            // Syncs the enabled state once with the loaded values; the handler signature lets the
            // Load arguments be passed through.
            EnableControls(sender, e);
        }

        private void EnableControls(object sender, EventArgs e)
        {
            cmbLoadPeriod.Enabled = !chkLoadFromDate.Checked;
            dtpLoadFrom.Enabled = chkLoadFromDate.Checked;
            cmbArchivType.Enabled = chkArchiv.Checked;
            txtProxyUrl.Enabled = numProxyPort.Enabled = chkProxyLogin.Enabled = chkUseProxy.Checked;
            // The login fields need both the proxy and proxy login checkboxes checked.
            txtProxyLogin.Enabled = txtProxyDomain.Enabled = chkUseProxy.Checked && chkProxyLogin.Checked;
        }

        private void btnDBPath_Click(object sender, EventArgs e)
        {
            using (var dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = txtDBPath.Text;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    txtDBPath.Text = dialog.SelectedPath;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Validation runs before any write, so a bad proxy address leaves the settings object
            // unchanged and the dialog open.
            if (chkUseProxy.Checked && !Utils.TryParseToUrl(txtProxyUrl.Text))
            {
                MessageBox.Show("Адрес прокси-сервера указан неверно", "Настройки", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            set.DBPath = txtDBPath.Text.Trim();
            set.IsLoadFromDate = chkLoadFromDate.Checked;
            // Date mode stores only the date part, and list mode stores the selected index; this
            // is the same type split that Load checks.
            if (chkLoadFromDate.Checked)
                set.LoadPeriod = dtpLoadFrom.Value.Date;
            else
                set.LoadPeriod = cmbLoadPeriod.SelectedIndex;
            set.IsSlowConnect = chkSlowConnect.Checked;
            set.IsTransactDocArchiv = chkArchiv.Checked;
            set.ArchivTransactType = cmbArchivType.SelectedIndex;
            set.AutoSendIzvPolSF = chkAutoSendIzvPol.Checked;

            set.UseProxy = chkUseProxy.Checked;
            set.ProxyUrl = Utils.ValueOrNullIfEmpty(txtProxyUrl.Text);
            set.ProxyPort = Utils.ConvertToTCPPort(numProxyPort.Value.ToString());
            set.UseProxyLogin = chkProxyLogin.Checked;
            set.ProxyLogin = Utils.ValueOrNullIfEmpty(txtProxyLogin.Text);
            set.ProxyDomain = Utils.ValueOrNullIfEmpty(txtProxyDomain.Text);

            // The settings are saved before DialogResult.OK is reported to the caller.
            set.Save();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
