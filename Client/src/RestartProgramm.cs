/*
 * Shows a fixed-size dialog that asks whether to restart now, after the user's own rights were
 * saved. Its two buttons close it with DialogResult.Yes or DialogResult.No, and the caller reads
 * that value from ShowDialog.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Client
{
    /// <summary>
    /// Предложение перезапустить программу после смены своих прав; "Перезапустить" - DialogResult.Yes
    /// </summary>
    public class RestartProgramm : Form
    {
        public RestartProgramm()
        {
            var lblText = new Label { Location = new Point(12, 12), Size = new Size(360, 40), Text = "Права пользователя сохранены. Новые права действуют после перезапуска программы. Перезапустить сейчас?" };
            var btnYes = new Button { Location = new Point(186, 60), Size = new Size(105, 25), Text = "Перезапустить", DialogResult = DialogResult.Yes };
            var btnNo = new Button { Location = new Point(297, 60), Size = new Size(75, 25), Text = "Позже", DialogResult = DialogResult.No };
            Controls.AddRange(new Control[] { lblText, btnYes, btnNo });
            // Enter presses the restart button and Escape presses the later button, so the
            // keyboard gives the same two results as the mouse.
            AcceptButton = btnYes;
            CancelButton = btnNo;
            ClientSize = new Size(384, 97);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Перезапуск программы";
        }
    }
}
