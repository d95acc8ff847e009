/*
 * Edits a Search object that holds the filter conditions for the document list. The constructor
 * fills the controls from the given Search, or from a default one covering the last month. The OK
 * handler writes the controls back into that same object before the dialog closes with OK. A
 * passed-in Search is therefore changed in place, and the caller reads the result through the
 * Search property. Cancel leaves the object as it was.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Client
{
    /// <summary>
    /// Поиск документов в списке: вид документа, номер или период по выбранной дате
    /// </summary>
    public class SearchForm : Form
    {
        /// <summary>
        /// The order of this array defines the combo indexes: entry i in cmbDocType stands for
        /// docTypes[i], both when the list is filled and when the choice is read back. NONE comes
        /// first and is shown as all documents.
        /// </summary>
        private static readonly DocType[] docTypes =
        {
            DocType.NONE, DocType.ON_SFAKT, DocType.ON_SFAKT_CHANGE, DocType.ON_KORSFAKT, DocType.ON_KORSFAKT_CHANGE,
            DocType.ON_SFAKT_AVANS, DocType.ON_SFAKT_AVANS_CH, DocType.DP_IAKTPRM, DocType.DP_OTORG12, DocType.RAW
        };

        private readonly ComboBox cmbDocType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(130, 12), Width = 330 };
        private readonly RadioButton rbNumber = new RadioButton { Text = "По номеру", Location = new Point(12, 45), AutoSize = true };
        private readonly TextBox txtNumber = new TextBox { Location = new Point(130, 44), Width = 330 };
        private readonly RadioButton rbDate = new RadioButton { Text = "По дате", Location = new Point(12, 77), AutoSize = true };
        private readonly ComboBox cmbTypeOfDate = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(130, 76), Width = 130 };
        private readonly DateTimePicker dtpSince = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(270, 76), Width = 90 };
        private readonly DateTimePicker dtpUntil = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(370, 76), Width = 90 };

        public SearchForm(Search search)
        {
            Text = "Поиск документов";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(475, 150);

            // Without a given Search, three date kinds are offered and the period runs from the
            // same day last month up to today.
            Search = search ?? new Search
            {
                TypeOfDate = new List<string> { "Дата документа", "Дата отправки", "Дата получения" },
                dateTimeSince = DateTime.Today.AddMonths(-1),
                dateTimeUntil = DateTime.Today
            };
            cmbDocType.Items.AddRange(docTypes.Select(t => t == DocType.NONE ? "Все документы" : DocDesc.GetTypeDescription(t, null)).ToArray());
            // Selects the entry whose position in docTypes matches the stored type.
            cmbDocType.SelectedIndex = Array.IndexOf(docTypes, Search.DocType);
            cmbTypeOfDate.Items.AddRange(Search.TypeOfDate.ToArray());
            // The enum value is used directly as the combo index, so the order of TypeOfDate
            // members must match the order of the TypeOfDate strings.
            cmbTypeOfDate.SelectedIndex = (int)Search.SelectedTypeOfDate;
            txtNumber.Text = Search.DocNumber;
            // Only the Date mode checks the date option; any other TypeControl value selects
            // search by number.
            rbDate.Checked = Search.TypeControl == TypeControl.Date;
            rbNumber.Checked = !rbDate.Checked;
            dtpSince.Value = Search.dateTimeSince;
            dtpUntil.Value = Search.dateTimeUntil;

            var btnOK = new Button { Text = "Найти", Location = new Point(290, 115), DialogResult = DialogResult.OK };
            var btnCancel = new Button { Text = "Отмена", Location = new Point(385, 115), DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Controls.AddRange(new Control[]
            {
                new Label { Text = "Вид документа", Location = new Point(12, 15), AutoSize = true }, cmbDocType,
                rbNumber, txtNumber, rbDate, cmbTypeOfDate, dtpSince, dtpUntil, btnOK, btnCancel
            });
        }

        /// <summary>
        /// Условия поиска
        /// </summary>
        public Search Search { get; private set; }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // This runs before the dialog closes, because btnOK carries DialogResult.OK. The
            // number is trimmed and both dates lose their time part, so the period is kept as
            // whole days.
            Search.DocType = docTypes[cmbDocType.SelectedIndex];
            Search.TypeControl = rbDate.Checked ? TypeControl.Date : TypeControl.Number;
            Search.DocNumber = txtNumber.Text.Trim();
            Search.SelectedTypeOfDate = (TypeOfDate)cmbTypeOfDate.SelectedIndex;
            Search.dateTimeSince = dtpSince.Value.Date;
            Search.dateTimeUntil = dtpUntil.Value.Date;
        }
    }
}
