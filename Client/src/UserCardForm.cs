/*
 * Shows a user's full name and login in a fixed-size dialog centred on its parent, and leaves
 * acting on the result to the caller; Esc returns Cancel.
 */
using System.Drawing;
using System.Windows.Forms;
using Client.Models;

namespace Client
{
    /// <summary>
    /// Карточка пользователя организации; "Заблокировать / разблокировать" закрывает окно с DialogResult.Yes
    /// </summary>
    public class UserCardForm : Form
    {
        private Label lblFio;
        private Label lblLogin;
        private Button btnBlock;
        private Button btnClose;

        public UserCardForm(ClientModel clientModel)
        {
            // Must run first, because the labels are null until InitializeComponent creates them.
            InitializeComponent();
            // Trim drops a trailing space when SecondName is empty or null: "A", "B", null gives
            // "A B".
            lblFio.Text = string.Format("{0} {1} {2}", clientModel.LastName, clientModel.FirstName, clientModel.SecondName).Trim();
            lblLogin.Text = "Логин: " + clientModel.Login;
        }

        private void InitializeComponent()
        {
            lblFio = new Label { Location = new Point(12, 12), Size = new Size(360, 20), Font = new Font(Font, FontStyle.Bold) };
            lblLogin = new Label { Location = new Point(12, 38), Size = new Size(360, 20) };
            btnBlock = new Button { Location = new Point(12, 70), Size = new Size(200, 25), Text = "Заблокировать / разблокировать", DialogResult = DialogResult.Yes };
            btnClose = new Button { Location = new Point(297, 70), Size = new Size(75, 25), Text = "Закрыть", DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { lblFio, lblLogin, btnBlock, btnClose });
            CancelButton = btnClose;
            ClientSize = new Size(384, 107);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Карточка пользователя";
        }
    }
}
