/*
 * Lists each sent document with its type description, file name and a result message, and colors
 * the row red when the document is not allowed to be sent. The constructor stores the documents
 * and a receiver, and the rows are built when the form loads. Pressing OK asks the receiver to
 * update its controls, then sets an OK dialog result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Client.Models;

namespace Client
{
    public partial class SendResult : Form
    {
        List<DocumentModel> docs = new List<DocumentModel>();
        IWorkResultsReceiver work = null;

        /// <summary>
        /// docs is only read later, in the Load handler, so it must be non-null by the time the
        /// form is shown.
        /// </summary>
        public SendResult(List<DocumentModel> docs, IWorkResultsReceiver work)
        {
            this.docs = docs;
            this.work = work;
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            work.UpdateControls();
            DialogResult = DialogResult.OK;
        }

        private void SendResult_Load(object sender, EventArgs e)
        {
            gridSendFiles.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            ShowLoadResult();
        }

        private void ShowLoadResult()
        {
            foreach (DocumentModel doc in docs)
            {
                // This default text stays unless the permission check fails, in which case the
                // document's own Comment replaces it.
                string comment = "Файл успешно отправлен";

                string wrongComment = doc.Comment;

                bool allowed = false;

                // Branch order decides the permission: an SFakt document uses Sfakt_SendDoc
                // whatever its DocType is. A document that matches no branch keeps the success
                // text, but allowed stays false, so its row is still red.
                if (doc.GlobalType == Global.SFakt)
                {
                    allowed = IsAllowed(ref comment, PermissionEnum.Sfakt_SendDoc, wrongComment);
                }
                else if (doc.DocType == Client.DocType.DP_IAKTPRM)
                {
                    allowed = IsAllowed(ref comment, PermissionEnum.Akt_SendDoc, wrongComment);
                }
                else if (doc.DocType == Client.DocType.DP_OTORG12)
                {
                    allowed = IsAllowed(ref comment, PermissionEnum.T12_SendDoc, wrongComment);
                }
                else if (doc.GlobalType == Global.Raw)
                {
                    allowed = IsAllowed(ref comment, PermissionEnum.Raw_SendDoc, wrongComment);
                }

                // Rows.Add returns the index of the new row, which is used to set that row's
                // color.
                int ind = gridSendFiles.Rows.Add(new object[] { DocDesc.GetTypeDescription(doc.DocType, doc.Function), doc.FileName, comment });

                if (allowed)
                {
                    gridSendFiles.Rows[ind].DefaultCellStyle.ForeColor = this.ForeColor;
                }
                else
                {
                    gridSendFiles.Rows[ind].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                }
            }
        }

        private bool IsAllowed(ref string comment, PermissionEnum permId, string wrongComment)
        {
            // Only an exact match in ClientInfo.Permissions counts; a count of 0 means the
            // permission is absent, and only then is comment overwritten.
            IEnumerable<PermissionEnum> permitions = (from p in ClientInfo.Permissions
                                                      where p == (PermissionEnum)permId
                                                      select p);
            if (permitions.Count() == 0)
            {
                comment = wrongComment;
                return false;
            }

            return true;
        }
    }
}
