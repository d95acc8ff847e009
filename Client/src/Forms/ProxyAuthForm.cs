/*
 * Edits the proxy settings held in a Set. The constructor copies them into the controls, and OK
 * writes the entered values back into that same Set object, then closes with DialogResult.OK.
 * Cancel writes nothing, so GetSet then returns the values the Set already had. Saving and
 * applying the settings is left to the caller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Client.Forms
{
    /// <summary>
    /// Прокси-сервер для обращений к оператору: адрес, порт, логин, пароль и домен.
    /// AskWindow - окно открыто по запросу прокси-сервера на авторизацию
    /// </summary>
    public class ProxyAuthForm : Form
    {
        private readonly Set set;
        private Label lblAsk;
        private CheckBox chkUseProxy;
        private TextBox txtUrl;
        private NumericUpDown numPort;
        private CheckBox chkLogin;
        private TextBox txtLogin;
        private TextBox txtPassword;
        private TextBox txtDomain;
        private Button btnOK;
        private Button btnCancel;

        public ProxyAuthForm(Set set)
        {
            InitializeComponent();
            this.set = set;
            chkUseProxy.Checked = set.UseProxy;
            txtUrl.Text = set.ProxyUrl;
            // The port control allows 0 to 65535, and assigning a value outside that range throws,
            // so the stored port is clamped first: 70000 becomes 65535 and -1 becomes 0.
            numPort.Value = Math.Max(0, Math.Min(65535, set.ProxyPort));
            chkLogin.Checked = set.UseProxyLogin;
            txtLogin.Text = set.ProxyLogin;
            txtPassword.Text = set.ProxyPassword;
            txtDomain.Text = set.ProxyDomain;
        }

        public bool AskWindow
        {
            // The notice label starts hidden (see InitializeComponent), so the form shows it only
            // when a caller sets this to true.
            get { return lblAsk.Visible; }
            set { lblAsk.Visible = value; }
        }

        /// <summary>
        /// Настройки с введенными значениями (после OK) или прежние
        /// </summary>
        public Set GetSet
        {
            get { return set; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The address is checked only while the proxy is switched on, so any text is accepted
            // while it is off. On failure the method returns before any field of the Set is
            // written, and the form stays open.
            if (chkUseProxy.Checked && !Utils.TryParseToUrl(txtUrl.Text))
            {
                MessageBox.Show("Адрес прокси-сервера указан неверно", "Прокси-сервер", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            set.UseProxy = chkUseProxy.Checked;
            set.ProxyUrl = Utils.ValueOrNullIfEmpty(txtUrl.Text);
            set.ProxyPort = (int)numPort.Value;
            set.UseProxyLogin = chkLogin.Checked;
            set.ProxyLogin = Utils.ValueOrNullIfEmpty(txtLogin.Text);
            set.ProxyPassword = txtPassword.Text;
            set.ProxyDomain = Utils.ValueOrNullIfEmpty(txtDomain.Text);
            // ShowDialog returns OK only through this path; the caller checks that before saving.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            lblAsk = new Label { Location = new Point(12, 9), Size = new Size(360, 20), Text = "Прокси-сервер требует авторизации", Visible = false };
            chkUseProxy = new CheckBox { Location = new Point(12, 32), Size = new Size(360, 20), Text = "Использовать прокси-сервер" };
            txtUrl = new TextBox { Location = new Point(12, 58), Size = new Size(270, 20) };
            numPort = new NumericUpDown { Location = new Point(292, 58), Size = new Size(80, 20), Maximum = 65535 };
            chkLogin = new CheckBox { Location = new Point(12, 86), Size = new Size(360, 20), Text = "Авторизация на прокси-сервере" };
            var lblLogin = new Label { Location = new Point(12, 115), Size = new Size(80, 20), Text = "Логин:" };
            txtLogin = new TextBox { Location = new Point(92, 112), Size = new Size(280, 20) };
            var lblPassword = new Label { Location = new Point(12, 141), Size = new Size(80, 20), Text = "Пароль:" };
            txtPassword = new TextBox { Location = new Point(92, 138), Size = new Size(280, 20), UseSystemPasswordChar = true };
            var lblDomain = new Label { Location = new Point(12, 167), Size = new Size(80, 20), Text = "Домен:" };
            txtDomain = new TextBox { Location = new Point(92, 164), Size = new Size(280, 20) };
            btnOK = new Button { Location = new Point(216, 198), Size = new Size(75, 25), Text = "OK" };
            btnOK.Click += btnOK_Click;
            btnCancel = new Button { Location = new Point(297, 198), Size = new Size(75, 25), Text = "Отмена", DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { lblAsk, chkUseProxy, txtUrl, numPort, chkLogin, lblLogin, txtLogin, lblPassword, txtPassword, lblDomain, txtDomain, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(384, 235);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Прокси-сервер";
        }
    }
}
