using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Client.Models;

namespace Client
{
    /// <summary>
    /// Список документов локальной БД и его обновление с сервера оператора
    /// </summary>
    public partial class MainForm
    {
        private ToolStripMenuItem mnuRenew = null;

        /// <summary>
        /// Выделенные в списке документы
        /// </summary>
        public List<DocumentModel> SelectedDocuments
        {
            get
            {
                return lstDocuments.SelectedItems.Cast<ListViewItem>().Select(i => (DocumentModel)i.Tag).ToList();
            }
        }

        private void InitSyncCommands()
        {
            mnuRenew = new ToolStripMenuItem("Обновить", null, (s, e) => ReloadList());
            mnuRenew.ShortcutKeys = Keys.F5;
            mnuDocuments.DropDownItems.Add(mnuRenew);
        }

        /// <summary>
        /// Перечитывает список документов из локальной БД, сохраняя выделение
        /// </summary>
        public void ReloadList()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(ReloadList));
                return;
            }

            var selectedIds = new HashSet<string>(SelectedDocuments.Select(d => d.FileId));
            var docs = listLoader.LoadDocuments();

            lstDocuments.BeginUpdate();
            lstDocuments.Items.Clear();
            foreach (var doc in docs)
            {
                var item = new ListViewItem(new[]
                {
                    doc.IsSender ? "Исходящий" : "Входящий",
                    doc.Number,
                    doc.DocDate == DateTime.MinValue ? string.Empty : doc.DocDate.ToShortDateString(),
                    doc.DocTypeDesc,
                    doc.IsSender ? doc.CompanyReceiverName : doc.CompanySenderName,
                    doc.StatusDescription,
                    doc.IsSignCorrect ? "Верна" : "Не верна"
                });
                item.Tag = doc;
                item.Selected = selectedIds.Contains(doc.FileId);
                lstDocuments.Items.Add(item);
            }
            lstDocuments.EndUpdate();
        }
    }
}
