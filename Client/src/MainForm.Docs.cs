using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Client.Models;
using Client.ObjectListViewExt;

namespace Client
{
    /// <summary>
    /// Команды главного окна для документов: поиск, отчет, карточка контрагента, бумажная копия, связи,
    /// ошибки, аннулирование, предложение об аннулировании, уведомление об уточнении, внутренняя транзакция,
    /// статус корректировки, очистка локальной БД
    /// </summary>
    public partial class MainForm
    {
        /// <summary>
        /// Условия поиска в списке документов (null - показываются все документы)
        /// </summary>
        private Search search = null;

        /// <summary>
        /// Вид документа для поиска: совпадение всего текста колонки "Тип"
        /// </summary>
        private IModelFilter docTypeFilter = null;

        private void InitDocsCommands()
        {
            var mnuCorrection = new ToolStripMenuItem("Статус корректировки");
            mnuCorrection.DropDownItems.AddRange(new ToolStripItem[]
            {
                DocItem("Без корректировки", d => clientProfile.IData.SetCorrectStatus(CorrectionStatus.NoCorrection, d.id)),
                DocItem("Отправлено уведомление об уточнении", d => clientProfile.IData.SetCorrectStatus(CorrectionStatus.NotifCorrectionSend, d.id)),
                DocItem("Исправлен", d => clientProfile.IData.SetCorrectStatus(CorrectionStatus.CorrectionDone, d.id))
            });
            var mnuSearch = new ToolStripMenuItem("Поиск...", null, (s, e) => ShowSearch()) { ShortcutKeys = Keys.Control | Keys.F };
            // Уведомления подписываются: без права подписи (PutSign) команды недоступны
            var mnuAnnulment = DocItem("Предложить аннулирование...", d => AskAndSend(d, "Причина аннулирования", ProposeAnnulment));
            var mnuClarification = DocItem("Уведомление об уточнении...", d => AskAndSend(d, "Текст уведомления об уточнении", SendClarification));
            mnuAnnulment.Enabled = mnuClarification.Enabled = putSign;

            mnuDocuments.DropDownItems.AddRange(new ToolStripItem[]
            {
                new ToolStripSeparator(),
                mnuSearch,
                new ToolStripMenuItem("Показать все документы", null, (s, e) => SetSearch(null)),
                new ToolStripSeparator(),
                DocItem("Карточка контрагента", ShowContrCard),
                DocItem("Запросить бумажную копию...", AskPaperCopy),
                DocItem("Снять запрос бумажной копии", d => clientProfile.IData.SetPaperStatus(PaperStatus.NoPaper, d.FileId)),
                DocItem("Связать с документами...", LinkDocs),
                DocItem("Связанные документы", ShowRelatedDocs),
                DocItem("Ошибки документа", ShowDocErrors),
                DocItem("Аннулировать", d => RefuseDoc(d, true)),
                mnuAnnulment,
                mnuClarification,
                DocItem("Отменить аннулирование", d => RefuseDoc(d, false)),
                DocItem("Внутренняя транзакция", d => clientProfile.IData.SetDocInternalTransacted(d.id, DateTime.Now)),
                mnuCorrection,
                new ToolStripSeparator(),
                new ToolStripMenuItem("Отчет...", null, (s, e) => ShowReport())
            });
            mnuService.DropDownItems.Add(new ToolStripMenuItem("Очистить локальную базу...", null, (s, e) => ClearLocalDatabase()));
            lstDocuments.SelectedIndexChanged += (s, e) => ShowDocState();
        }

        /// <summary>
        /// Команда над одним выделенным документом; после нее список перечитывается
        /// </summary>
        private ToolStripMenuItem DocItem(string text, Action<DocumentModel> action)
        {
            return new ToolStripMenuItem(text, null, (s, e) =>
            {
                var docs = SelectedDocuments;
                if (docs.Count != 1)
                {
                    MessageBox.Show(this, "Выберите один документ", text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                try
                {
                    action(docs[0]);
                    ReloadList();
                    ShowDocState();
                }
                catch (SQLiteException ex)
                {
                    ShowErrorWindow("Не удалось выполнить команду \"" + text + "\"", ex.Message);
                }
                catch (ClientException ex)
                {
                    ShowErrorWindow("Не удалось выполнить команду \"" + text + "\"", ex.Message);
                }
                catch (WebException ex)
                {
                    ShowErrorWindow("Соединение было разорвано", ex.Message);
                }
                catch (OperatorException ex)
                {
                    ShowErrorWindow(ex.Message, ex.ReturnCodeDescription);
                }
            });
        }

        /// <summary>
        /// Дополнительный статус выделенного документа и запрос бумажной копии - в строке состояния
        /// </summary>
        private void ShowDocState()
        {
            var docs = SelectedDocuments;
            if (docs.Count != 1)
                return;
            var doc = docs[0];
            bool isPaperAsked = clientProfile.IData.GetPaperStatus(doc.FileId) == PaperStatus.AskPaperInvoice;
            ShowComment(string.Format("{0} № {1}: {2}{3}", doc.DocTypeDesc, doc.Number,
                string.IsNullOrEmpty(doc.CorrectStatusString) ? doc.StatusDescription : doc.CorrectStatusString,
                isPaperAsked ? "; запрошена бумажная копия" : ""));
        }

        private static string GetContrPartyId(DocumentModel doc)
        {
            return doc.IsSender ? doc.CompanyReceiver : doc.CompanySender;
        }

        private void ShowReport()
        {
            using (var form = new ReportForm(clientProfile, this))
            {
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// Карточка контрагента: сведения оператора, а для организаций другого оператора - из локальной БД
        /// </summary>
        private void ShowContrCard(DocumentModel doc)
        {
            string orgId = GetContrPartyId(doc);
            OrgModel docOrg = clientProfile.IData.GetOrgsInfo().FirstOrDefault(o => o.CompanyId == orgId) ?? new OrgModel { CompanyId = orgId };
            OrgModel org = new Roaming(clientProfile, OperInfo.GetOperData(clientProfile).Id).GetOrgInfo(orgId, docOrg) ?? docOrg;
            using (var form = new ContrCardForm(org, clientProfile, this))
            {
                form.ShowDialog(this);
            }
        }

        private void AskPaperCopy(DocumentModel doc)
        {
            var message = new UserPostMessage
            {
                RelatedDocId = doc.FileId, ReceiverOrgId = GetContrPartyId(doc), Number = doc.Number,
                DocDate = doc.DocDate, DocType = doc.DocType, IsSender = true
            };
            using (var form = new SendPostMessage(message, clientProfile, this))
            {
                form.MessageSendEvent += ReloadList;
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// Привязка к выбранному документу (акту, ТОРГ-12) документов из ShowPotencialLinkedDocs:
        /// связываются только документы разных видов, и к акту - не больше одного счета-фактуры
        /// </summary>
        private void LinkDocs(DocumentModel doc)
        {
            var candidates = clientProfile.IData.ShowPotencialLinkedDocs(doc.FileId).Where(d => d.FileId != doc.FileId).ToList();
            if (candidates.Count == 0)
            {
                MessageBox.Show(this, "Нет документов, которые можно связать с выбранным", "Связать документы", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            var chosen = ChooseItems("Связать с документом " + doc.Number,
                candidates.Select(d => string.Format("{0} № {1} от {2:dd.MM.yyyy}", d.DocTypeDesc, d.Number, d.CreateDate)).ToArray(), false);
            foreach (int i in chosen)
            {
                var related = candidates[i];
                string refusal = !clientProfile.IData.IsRightDocsRelated(doc.FileId, related.FileId) ? "{2} № {3} и {0} № {1} - документы одного вида"
                    : !clientProfile.IData.IsAktTorgFree(doc.FileId, related.FileId) ? "{0} № {1} уже связан со счетом-фактурой, {2} № {3} не привязан" : null;
                if (refusal != null)
                {
                    MessageBox.Show(this, string.Format(refusal, doc.DocTypeDesc, doc.Number, related.DocTypeDesc, related.Number), "Связать документы", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    continue;
                }
                clientProfile.IData.MakeLinkDocs(doc.FileId, new[] { related.FileId });
            }
        }

        /// <summary>
        /// Дерево связанных документов от головного
        /// </summary>
        private void ShowRelatedDocs(DocumentModel doc)
        {
            var tree = clientProfile.IData.GetTreeRelDocs(doc.FileId);
            var names = listLoader.LoadDocuments().GroupBy(d => d.FileId).ToDictionary(g => g.Key, g => string.Format("{0} № {1}", g.First().DocTypeDesc, g.First().Number));
            var children = tree.GroupBy(t => t.HeadDocId).ToDictionary(g => g.Key, g => g.SelectMany(t => t.RelatedDocs).ToList());
            Func<string, TreeNode> makeNode = null;
            makeNode = id =>
            {
                string name;
                var node = new TreeNode(names.TryGetValue(id, out name) ? name : id);
                List<string> related;
                if (children.TryGetValue(id, out related))
                    node.Nodes.AddRange(related.Select(makeNode).ToArray());
                return node;
            };
            using (var form = new Form { Text = "Связанные документы", ClientSize = new Size(500, 300), StartPosition = FormStartPosition.CenterParent })
            {
                var treeView = new TreeView { Dock = DockStyle.Fill };
                treeView.Nodes.Add(makeNode(tree.Count > 0 ? tree[0].HeadDocId : doc.FileId));
                treeView.ExpandAll();
                var btnClose = new Button { Text = "Закрыть", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
                form.Controls.Add(treeView);
                form.Controls.Add(btnClose);
                form.CancelButton = btnClose;
                form.ShowDialog(this);
            }
        }

        private void ShowDocErrors(DocumentModel doc)
        {
            var errors = clientProfile.IData.GetErrorData(doc.FileId);
            MessageBox.Show(this, errors.Count == 0 ? "Ошибок нет" : string.Join(Environment.NewLine, errors.Select(er => er.ErrorType + ": " + er.Comment)),
                "Ошибки документа № " + doc.Number, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void RefuseDoc(DocumentModel doc, bool isRefused)
        {
            if (isRefused && MessageBox.Show(this, "Отметить документ № " + doc.Number + " как аннулированный?", "Аннулировать",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            clientProfile.IData.SetDocRefused(doc.FileId, isRefused);
        }

        /// <summary>
        /// Спрашивает текст уведомления и отправляет его; отказ в окне - ничего не отправляется
        /// </summary>
        private void AskAndSend(DocumentModel doc, string title, Func<IClientProfile, Set, DocumentModel, string, DocumentModel> send)
        {
            using (var form = new Form { Text = title, ClientSize = new Size(500, 160), StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false })
            {
                var text = new TextBox { Dock = DockStyle.Fill, Multiline = true };
                var btnOK = new Button { Text = "Подписать и отправить", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                form.Controls.Add(text);
                form.Controls.Add(btnOK);
                form.KeyPreview = true;
                form.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) form.Close(); };
                if (form.ShowDialog(this) != DialogResult.OK)
                    return;
                send(clientProfile, settings, doc, text.Text.Trim());
            }
        }

        /// <summary>
        /// Подписывает и отправляет отправителю полученного документа уведомление об уточнении (ДП_УВУТОЧ)
        /// </summary>
        public static DocumentModel SendClarification(IClientProfile clientProfile, Set set, DocumentModel doc, string text)
        {
            if (doc.IsSender)
                throw new ClientException("Уведомление об уточнении направляется на полученный документ");
            clientProfile.IData.GetDocContent(doc);
            return new NotificationFactory().CreateUVUTOCH(doc, clientProfile, set).SendUvutoch(doc, text, null);
        }

        /// <summary>
        /// Подписывает и отправляет контрагенту предложение об аннулировании документа (ДП_ПРАННУЛ)
        /// </summary>
        public static DocumentModel ProposeAnnulment(IClientProfile clientProfile, Set set, DocumentModel doc, string text)
        {
            clientProfile.IData.GetDocContent(doc);
            return new NotificationFactory().CreatePRANNUL(clientProfile, set).SendPrannul(doc, text, null);
        }

        private void ClearLocalDatabase()
        {
            var chosen = ChooseItems("Очистить локальную базу", new[] { "Документы, квитанции и связи", "Контрагенты", "Сообщения", "Настройки документов" }, true);
            if (chosen.Count == 0)
                return;
            try
            {
                clientProfile.IData.ClearLocalDatabase(chosen.Contains(0), chosen.Contains(1), chosen.Contains(2), chosen.Contains(3));
            }
            catch (SQLiteException ex)
            {
                ShowErrorWindow("Не удалось очистить локальную базу", ex.Message);
            }
            ReloadList();
        }

        /// <summary>
        /// Выбор строк флажками; пустой список - отказ
        /// </summary>
        private List<int> ChooseItems(string title, string[] items, bool isChecked)
        {
            using (var form = new Form { Text = title, ClientSize = new Size(500, 260), StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false })
            {
                var list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
                list.Items.AddRange(items);
                for (int i = 0; i < items.Length; i++)
                    list.SetItemChecked(i, isChecked);
                var btnOK = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                form.Controls.Add(list);
                form.Controls.Add(btnOK);
                form.AcceptButton = btnOK;
                form.KeyPreview = true;
                form.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) form.Close(); };
                return form.ShowDialog(this) == DialogResult.OK ? list.CheckedIndices.Cast<int>().ToList() : new List<int>();
            }
        }

        private void ShowSearch()
        {
            using (var form = new SearchForm(search))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                    SetSearch(form.Search);
            }
        }

        private void SetSearch(Search newSearch)
        {
            search = newSearch;
            docTypeFilter = null;
            ShowComment(null);
            if (search != null && search.DocType != DocType.NONE)
            {
                var filter = DocTypeMatchFilter.EqualsStr(lstDocuments, DocDesc.GetTypeDescription(search.DocType, null));
                filter.Columns = new[] { new OLVColumn("Тип", "DocTypeDesc") };
                docTypeFilter = filter;
            }
            ReloadList();
        }

        private bool IsInSearch(DocumentModel doc)
        {
            if (docTypeFilter != null && !docTypeFilter.Filter(doc))
                return false;
            if (search.TypeControl == TypeControl.Number)
                return string.IsNullOrEmpty(search.DocNumber) || (doc.Number ?? "").IndexOf(search.DocNumber, StringComparison.OrdinalIgnoreCase) >= 0;
            DateTime date = search.SelectedTypeOfDate == TypeOfDate.SendDate ? doc.SendDate
                : search.SelectedTypeOfDate == TypeOfDate.ReceiveDate ? doc.ReceiveDate : doc.DocDate;
            return date >= search.dateTimeSince.Date && date < search.dateTimeUntil.Date.AddDays(1);
        }

        /// <summary>
        /// Оставляет в списке только найденные документы (вызывается после каждого чтения списка)
        /// </summary>
        private void ApplyDocsFilter()
        {
            if (search == null)
                return;
            foreach (var item in lstDocuments.Items.Cast<ListViewItem>().Where(i => !IsInSearch((DocumentModel)i.Tag)).ToList())
                lstDocuments.Items.Remove(item);
            ShowComment("Найдено документов: " + lstDocuments.Items.Count);
        }
    }
}
