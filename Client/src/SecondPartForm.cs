/*
 * Collects the buyer's title data: who accepted the goods and what the operation contained. The
 * constructor builds five labelled text boxes filled from a POKInfo and keeps its
 * BusinessOperationItem, which the info button can replace through BusinessOperationForm. On OK, a
 * last name and first name are required. A new POKInfo is then built from the trimmed texts and
 * the current item, stored in PokInfo, and the dialog closes with OK. After a cancel, PokInfo
 * stays null.
 */
using System;
using System.Windows.Forms;
using Client.Classes;

namespace Client
{
    /// <summary>
    /// Сведения титула покупателя (заказчика): кто принял товары (работы) и содержание операции
    /// </summary>
    public class SecondPartForm : Form
    {
        private readonly TextBox txtLastName = new TextBox();
        private readonly TextBox txtFirstName = new TextBox();
        private readonly TextBox txtSecondName = new TextBox();
        private readonly TextBox txtPosition = new TextBox();
        private readonly TextBox txtOperation = new TextBox();
        /// <summary>
        /// Holds the information-field data between openings of BusinessOperationForm. It starts as
        /// the item from the incoming POKInfo and is replaced only when that form returns OK.
        /// </summary>
        private BusinessOperationItem businessOperationItem = null;

        public POKInfo PokInfo { get; private set; }

        public SecondPartForm(string docDescription, POKInfo pokInfo)
        {
            Text = "Титул покупателя: " + docDescription;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(460, 260);
            // pokInfo is dereferenced here and below, so it must not be null.
            businessOperationItem = pokInfo.BusinessOperationItem;

            int top = 12;
            // Each tuple holds label text, target box and initial value. Rows start at 12 and step
            // by 30, so the fifth row sits at 132, the info button at 162 and the OK and Cancel
            // buttons at 202.
            foreach (var field in new[]
            {
                Tuple.Create("Фамилия принявшего", txtLastName, pokInfo.LastName),
                Tuple.Create("Имя", txtFirstName, pokInfo.FirstName),
                Tuple.Create("Отчество", txtSecondName, pokInfo.SecondName),
                Tuple.Create("Должность", txtPosition, pokInfo.Position),
                Tuple.Create("Содержание операции", txtOperation, pokInfo.OperationContent)
            })
            {
                Controls.Add(new Label { Text = field.Item1, Left = 12, Top = top + 3, Width = 150 });
                field.Item2.SetBounds(170, top, 275, 20);
                field.Item2.Text = field.Item3;
                Controls.Add(field.Item2);
                top += 30;
            }

            var btnInfo = new Button { Text = "Информационное поле...", Left = 170, Top = top, Width = 165 };
            btnInfo.Click += btnInfo_Click;
            Controls.Add(btnInfo);
            top += 30;

            // OK has no DialogResult of its own, so the form stays open when the check fails;
            // btnOK_Click sets DialogResult only after PokInfo is built.
            var btnOK = new Button { Text = "Подписать и отправить", Left = 170, Top = top + 10, Width = 165 };
            var btnCancel = new Button { Text = "Отмена", Left = 345, Top = top + 10, Width = 100, DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Names made only of spaces count as empty. Middle name, position and operation
            // content are optional.
            if (txtLastName.Text.Trim().Length == 0 || txtFirstName.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "Укажите фамилию и имя принявшего", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // An empty middle name is stored as null, while an empty position or operation content
            // stays an empty string.
            PokInfo = new POKInfo
            {
                LastName = txtLastName.Text.Trim(),
                FirstName = txtFirstName.Text.Trim(),
                SecondName = txtSecondName.Text.Trim().Length == 0 ? null : txtSecondName.Text.Trim(),
                Position = txtPosition.Text.Trim(),
                OperationContent = txtOperation.Text.Trim(),
                BusinessOperationItem = businessOperationItem
            };
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Информационное поле факта хозяйственной жизни: пары идентификатор/значение и идентификатор файла
        /// </summary>
        private void btnInfo_Click(object sender, EventArgs e)
        {
            // The form is disposed after use, and a cancelled dialog keeps the earlier item.
            using (var form = new Client.Forms.BusinessOperationForm(businessOperationItem))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                    businessOperationItem = form.BusinessOperationItem;
            }
        }
    }
}
