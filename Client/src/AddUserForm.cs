/*
 * Shows a fixed dialog to confirm adding a user, with the model's name and title in a label and
 * its e-mail in an editable box. Only the Add button (or Enter) writes the trimmed e-mail back
 * into the given ClientModel, and the dialog then returns Yes; Cancel leaves the model unchanged.
 */
using System.Drawing;
using System.Windows.Forms;
using Client.Models;

namespace Client
{
    /// <summary>
    /// Подтверждение добавления пользователя по сертификату; e-mail можно исправить. "Добавить" - DialogResult.Yes
    /// </summary>
    public class AddUserForm : Form
    {
        private readonly ClientModel clientModel;
        private Label lblUser;
        private Label lblEmail;
        private TextBox txtEmail;
        private Button btnAdd;
        private Button btnCancel;

        public AddUserForm(ClientModel clientModel)
        {
            InitializeComponent();
            this.clientModel = clientModel;
            lblUser.Text = string.Format("{0} {1} {2}\n{3}", clientModel.LastName, clientModel.FirstName, clientModel.SecondName, clientModel.Title);
            txtEmail.Text = clientModel.Email;
        }

        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            // Runs before ShowDialog returns, so the caller reads the corrected e-mail from its
            // own model instance.
            clientModel.Email = txtEmail.Text.Trim();
        }

        private void InitializeComponent()
        {
            lblUser = new Label { Location = new Point(12, 12), Size = new Size(360, 36) };
            lblEmail = new Label { Location = new Point(12, 56), Size = new Size(60, 20), Text = "E-mail:" };
            txtEmail = new TextBox { Location = new Point(72, 53), Size = new Size(300, 20) };
            btnAdd = new Button { Location = new Point(216, 88), Size = new Size(75, 25), Text = "Добавить", DialogResult = DialogResult.Yes };
            btnAdd.Click += btnAdd_Click;
            btnCancel = new Button { Location = new Point(297, 88), Size = new Size(75, 25), Text = "Отмена", DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { lblUser, lblEmail, txtEmail, btnAdd, btnCancel });
            AcceptButton = btnAdd;
            CancelButton = btnCancel;
            ClientSize = new Size(384, 125);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Добавление пользователя";
        }
    }
}
