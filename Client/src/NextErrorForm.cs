/*
 * Modal error dialog with a message and a details box. The details box starts hidden and is
 * toggled by the details button, which is disabled when there are no details.
 */
using System;
using System.Windows.Forms;

namespace Client
{
    /// <summary>
    /// Окно ошибки: текст ошибки и подробности, которые можно раскрыть
    /// </summary>
    public partial class NextErrorForm : Form
    {
        public NextErrorForm(string error, string errorDetail)
        {
            InitializeComponent();

            lblError.Text = error;
            txtDetail.Text = errorDetail;
            btnDetail.Enabled = !string.IsNullOrEmpty(errorDetail);
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            txtDetail.Visible = !txtDetail.Visible;
            // The window grows or shrinks by the box height: 150 from the designer on the first
            // click, then back.
            Height += txtDetail.Visible ? txtDetail.Height : -txtDetail.Height;
        }
    }
}
