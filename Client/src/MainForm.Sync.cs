/*
 * Fills the document list from the local database and starts refreshes from the operator through
 * UpdateWorker, by menu, F5 or timer. The isUpdating flag lets only one full refresh run at a
 * time. StartRenew sets it; it is cleared when StartUpdate reports a false result, or when the
 * worker calls WorkCompleted, which reaches SyncCompleted. ReloadList moves itself onto the UI
 * thread when needed and keeps the selection by FileId. StartSync needs settings to be loaded
 * first, because it creates the worker and sets the timer from them.
 */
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
        private ToolStripMenuItem mnuRenewSelected = null;
        private ToolStripMenuItem mnuRenewAll = null;
        private Timer renewTimer = null;
        private UpdateWorker updateWorker = null;
        /// <summary>
        /// Stays true from the start of a full refresh until SyncCompleted or a false StartUpdate
        /// result clears it. RenewSelected neither checks nor sets it.
        /// </summary>
        private volatile bool isUpdating = false;

        /// <summary>
        /// Выделенные в списке документы
        /// </summary>
        public List<DocumentModel> SelectedDocuments
        {
            get
            {
                // Each item's Tag holds the DocumentModel that ReloadList put there.
                return lstDocuments.SelectedItems.Cast<ListViewItem>().Select(i => (DocumentModel)i.Tag).ToList();
            }
        }

        private void InitSyncCommands()
        {
            mnuRenew = new ToolStripMenuItem("Обновить", null, (s, e) => StartRenew(false));
            mnuRenew.ShortcutKeys = Keys.F5;
            mnuRenewSelected = new ToolStripMenuItem("Обновить выбранные", null, (s, e) => RenewSelected());
            mnuRenewAll = new ToolStripMenuItem("Загрузить документы за период", null, (s, e) => StartRenew(true));
            mnuDocuments.DropDownItems.AddRange(new ToolStripItem[] { mnuRenew, mnuRenewSelected, mnuRenewAll });

            renewTimer = new Timer();
            // Each tick starts a normal, non-full refresh. StartRenew skips the tick if a refresh
            // is still running.
            renewTimer.Tick += (s, e) => StartRenew(false);
        }

        /// <summary>
        /// Показывает документы ЛБД и запускает обновление с сервера (и по таймеру, если задано в настройках)
        /// </summary>
        private void StartSync()
        {
            updateWorker = new UpdateWorker(settings, this, clientProfile, putSign);
            ReloadList();
            // The interval setting is in minutes and is raised to at least 1: IntervalRenew 0
            // gives 60000 ms, 15 gives 900000 ms.
            renewTimer.Interval = Math.Max(1, settings.IntervalRenew) * 60000;
            renewTimer.Enabled = settings.IsAutoRenew;
            // A first refresh runs at once, even when auto-renew is off.
            StartRenew(false);
        }

        /// <summary>
        /// Обновление с сервера; пока идет предыдущее, новое не начинается
        /// </summary>
        private void StartRenew(bool isReloadAll)
        {
            // When the org data cannot be loaded, no refresh starts and the flag stays clear, so
            // the next attempt tries the load again.
            if (isUpdating || !LoadOrgData())
                return;
            // Задачи обновления могут завершиться (WorkCompleted) раньше, чем StartUpdate вернет управление
            isUpdating = true;
            // A false result clears the flag here, so later refreshes are not blocked.
            if (!updateWorker.StartUpdate(isReloadAll, settings.CheckNotSendedTickets))
                isUpdating = false;
        }

        /// <summary>
        /// Сведения своей организации и права пользователя (ClientInfo), без которых обновление не идет;
        /// при входе они загружаются, только когда сертификат еще не выбран
        /// </summary>
        private bool LoadOrgData()
        {
            // A non-null GlobalPermissions marks the org data as loaded; the operator is asked
            // only while it is null.
            if (ClientInfo.GlobalPermissions != null)
                return true;
            try
            {
                ClientInfo.GetOrgData(clientProfile);
                ShowInfoConnectionStatus(true);
                return true;
            }
            catch (OperatorException ex)
            {
                // An operator error opens a window. A network error below only updates the status
                // bar and the connection label.
                ShowErrorWindow("Не удалось получить информацию по организации", ex.Message);
            }
            catch (System.Net.WebException ex)
            {
                ShowInfoConnectionStatus(false);
                ShowComment(ex.Message);
            }
            return false;
        }

        private void RenewSelected()
        {
            // Exactly one selected id goes to UpdateSingleDoc; any other count, including none,
            // goes to UpdateGroupOfDocs.
            var docIds = SelectedDocuments.Select(d => d.FileId).ToArray();
            if (docIds.Length == 1)
                updateWorker.UpdateSingleDoc(docIds[0]);
            else
                updateWorker.UpdateGroupOfDocs(docIds);
        }

        private void SyncCompleted()
        {
            isUpdating = false;
            ReloadList();
        }

        /// <summary>
        /// Перечитывает список документов из локальной БД, сохраняя выделение
        /// </summary>
        public void ReloadList()
        {
            // Off the UI thread, the method queues itself with BeginInvoke and returns at once, so
            // the list is rebuilt later.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(ReloadList));
                return;
            }

            // The selection is saved by FileId before Items.Clear discards it, then restored on
            // each new item.
            var selectedIds = new HashSet<string>(SelectedDocuments.Select(d => d.FileId));
            var docs = listLoader.LoadDocuments();

            lstDocuments.BeginUpdate();
            lstDocuments.Items.Clear();
            foreach (var doc in docs)
            {
                // The counterparty cell shows the receiver for outgoing documents and the sender
                // for incoming ones. A DocDate equal to DateTime.MinValue is shown as an empty
                // cell.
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
            // The filter runs on the rebuilt items, after the whole reload.
            ApplyDocsFilter();
        }
    }
}
