using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Client.Classes;
using Client.Classes.DocumentRealization;
using Client.Models;
using Ru.TorvaTro.Nalog.Pdf;

namespace Client
{
    /// <summary>
    /// Просмотр выбранного документа (печатная форма 006), сохранение в PDF, его квитанции и подпись
    /// титула покупателя (заказчика) полученного документа
    /// </summary>
    public partial class MainForm
    {
        private void InitOpenCommands()
        {
            var mnuOpen = new ToolStripMenuItem("Открыть", null, (s, e) => OpenSelected());
            mnuOpen.ShortcutKeys = Keys.Control | Keys.O;
            var mnuSavePdf = new ToolStripMenuItem("Сохранить в PDF...", null, (s, e) => SaveSelectedPdf());
            var mnuTickets = new ToolStripMenuItem("Квитанции...", null, (s, e) => ShowTickets());
            var mnuSecondPart = new ToolStripMenuItem("Подписать титул покупателя...", null, (s, e) => SignSecondPart());
            // Signing commands are enabled only when putSign is set.
            mnuSecondPart.Enabled = putSign;
            mnuDocuments.DropDownItems.AddRange(new ToolStripItem[] { new ToolStripSeparator(), mnuOpen, mnuSavePdf, mnuTickets, mnuSecondPart });
            lstDocuments.DoubleClick += (s, e) => OpenSelected();
        }

        /// <summary>
        /// Выбранный документ с содержимым из ЛБД, проверенный и разобранный классом его формата;
        /// null - документ не выбран или не прошел проверку (сообщение показано)
        /// </summary>
        private BaseStructedDoc LoadSelected(out DocumentModel doc)
        {
            doc = SelectedDocuments.FirstOrDefault();
            if (doc == null)
                return null;
            try
            {
                clientProfile.IData.GetDocContent(doc);
                var structed = new DocumentFactory().ValidateAndCreate(doc, clientProfile, settings);
                structed.Deserialize();
                return structed;
            }
            catch (Exception ex) when (ex is ClientException || ex is ArgumentException || ex is InvalidOperationException)
            {
                ShowErrorWindow(ex.Message, doc.FileName);
                return null;
            }
        }

        /// <summary>
        /// Вторая часть документа (титул покупателя, заказчика), если она есть
        /// </summary>
        private DocumentModel GetAnswer(DocumentModel doc)
        {
            // Takes the first ticket that passes IsSecondPart; other AnswerTicket kinds are
            // skipped.
            return clientProfile.IData.GetTickets(doc.FileId).FirstOrDefault(IsSecondPart);
        }

        /// <summary>
        /// Ответ на документ - его вторая часть, а не уведомление об уточнении, предложение об аннулировании или
        /// извещение об ошибке, которые хранятся тем же видом AnswerTicket: по формату файла (R_T имени)
        /// </summary>
        private static bool IsSecondPart(DocumentModel ticket)
        {
            return ticket.TicketType == AllTicketsTypes.AnswerTicket
                && new[] { NSCHFDOPPR_5_01.SecondPartFormat, IAKTPRM_5_01.SecondPartFormat }.Contains(NalogAction.ParseFileName(ticket.FileName).R_T);
        }

        /// <summary>
        /// Выбранный документ, у формата которого есть печатная форма; иначе null и сообщение
        /// </summary>
        private BaseStructedDoc LoadPrintable(out DocumentModel doc)
        {
            var structed = LoadSelected(out doc);
            // A null from LoadSelected also passes through unchanged, since null is never
            // BaseTorg12.
            if (structed is BaseTorg12)
            {
                ShowErrorWindow("Печатная форма для документа этого формата не предусмотрена", doc.FileName);
                return null;
            }
            return structed;
        }

        private void OpenSelected()
        {
            DocumentModel doc;
            var structed = LoadPrintable(out doc);
            if (structed == null)
                return;
            // Without a signed buyer title an empty model is passed instead, so the print form
            // gets its FileContent and Signature and shows only the seller's part.
            var answer = GetAnswer(doc) ?? new DocumentModel();
            try
            {
                structed.ShowDocPDF(doc.FileContent, answer.FileContent, doc.Signature, answer.Signature, new ClientData(), this);
            }
            catch (ArgumentException ex)
            {
                ShowErrorWindow(ex.Message, doc.FileName);
            }
        }

        private void SaveSelectedPdf()
        {
            DocumentModel doc;
            var structed = LoadPrintable(out doc);
            if (structed == null)
                return;
            using (var dialog = new SaveFileDialog())
            {
                dialog.Filter = "PDF (*.pdf)|*.pdf";
                // The suggested name is the document's file name with .pdf in place of its
                // extension.
                dialog.FileName = Path.GetFileNameWithoutExtension(doc.FileName) + ".pdf";
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                // The answer is looked up only after the dialog is confirmed.
                var answer = GetAnswer(doc) ?? new DocumentModel();
                try
                {
                    structed.SavePDF(doc.FileContent, answer.FileContent, doc.Signature, answer.Signature, new ClientData(), dialog.FileName);
                    ShowComment("Сохранен " + dialog.FileName);
                }
                catch (Exception ex) when (ex is ArgumentException || ex is IOException || ex is UnauthorizedAccessException)
                {
                    ShowErrorWindow(ex.Message, dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Формат второй части, которую формирует класс документа; null - не формирует
        /// </summary>
        private static string SecondPartFormat(BaseStructedDoc structed)
        {
            if (structed is NSCHFDOPPR_5_01)
                return NSCHFDOPPR_5_01.SecondPartFormat;
            if (structed is IAKTPRM_5_01)
                return IAKTPRM_5_01.SecondPartFormat;
            return null;
        }

        /// <summary>
        /// Подписывает и отправляет титул покупателя (заказчика) полученного документа. Сведения о
        /// принявшем берутся из настроек ЛБД (или из сертификата) и сохраняются там для следующего раза
        /// </summary>
        private void SignSecondPart()
        {
            DocumentModel doc;
            var structed = LoadSelected(out doc);
            if (structed == null)
                return;
            string format = SecondPartFormat(structed);
            // The sender never signs the buyer title, and a format without a second part cannot
            // produce one.
            if (doc.IsSender || format == null)
            {
                ShowErrorWindow("Титул покупателя подписывает получатель счета-фактуры (УПД) или акта", doc.FileName);
                return;
            }
            // A document has only one buyer title. This is checked before the dialog, so nothing
            // is entered or saved for a document that already has one.
            if (GetAnswer(doc) != null)
            {
                ShowErrorWindow("Титул покупателя уже подписан", doc.FileName);
                return;
            }

            try
            {
                POKSettings pokSettings = clientProfile.IData.GetSettings();
                POKInfo pokInfo = pokSettings.PokInfo;
                if (pokInfo == null)
                {
                    // On first signing nothing is saved yet, so the signer's name and position
                    // come from the certificate and a default operation text is proposed.
                    SignData signer = StructedDocAction.GetSigner(settings);
                    pokInfo = new POKInfo
                    {
                        LastName = signer.LastName, FirstName = signer.FirstName, SecondName = signer.SecondName, Position = signer.UserPosition,
                        OperationContent = "Товары (работы, услуги) приняты без претензий"
                    };
                }
                using (var form = new SecondPartForm(doc.DocTypeDesc + " № " + doc.Number, pokInfo))
                {
                    if (form.ShowDialog(this) != DialogResult.OK)
                        return;
                    pokInfo = form.PokInfo;
                }
                // Saved before sending, so the entered data stays in ЛБД even if sending fails
                // below.
                clientProfile.IData.SetSettings(pokInfo, pokSettings.ConsigneeType);

                ShowComment("Отправка титула покупателя");
                structed.SendSecondPart(StructedDocAction.SecondPartName(format, doc), doc, pokInfo);
                ShowComment("Титул покупателя отправлен");
                // The list is reloaded so it shows the state after sending.
                ReloadList();
            }
            catch (ClientException ex)
            {
                ShowErrorWindow(ex.Message, doc.FileName);
            }
            catch (OperatorException ex)
            {
                // Operator errors carry their text in ReturnCodeDescription rather than Message.
                ShowErrorWindow(ex.ReturnCodeDescription, doc.FileName);
            }
            catch (System.Net.WebException ex)
            {
                // A network failure also marks the connection as lost.
                ShowInfoConnectionStatus(false);
                ShowErrorWindow(ex.Message, doc.FileName);
            }
        }

        /// <summary>
        /// Квитанции выбранного документа: просмотр и сохранение их печатных форм
        /// </summary>
        private void ShowTickets()
        {
            var doc = SelectedDocuments.FirstOrDefault();
            if (doc == null)
                return;
            var tickets = clientProfile.IData.GetTickets(doc.FileId);

            using (var form = new Form())
            {
                form.Text = "Квитанции: " + doc.DocTypeDesc + " № " + doc.Number;
                form.StartPosition = FormStartPosition.CenterParent;
                form.ClientSize = new Size(760, 300);
                var list = new ListView { View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false, Dock = DockStyle.Fill };
                list.Columns.Add("Вид", 300);
                list.Columns.Add("Файл", 260);
                list.Columns.Add("Дата", 110);
                list.Columns.Add("Подпись", 70);
                foreach (var ticket in tickets)
                {
                    var item = new ListViewItem(new[]
                    {
                        IsSecondPart(ticket) ? "Титул покупателя (заказчика)" : TicketName(ticket, clientProfile),
                        ticket.FileName, ticket.CreateDate.ToString("dd.MM.yyyy HH:mm"), ticket.IsSignCorrect ? "Верна" : "Не верна"
                    });
                    item.Tag = ticket;
                    list.Items.Add(item);
                }
                var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
                var btnClose = new Button { Text = "Закрыть", DialogResult = DialogResult.Cancel, Width = 90 };
                var btnSave = new Button { Text = "Сохранить в PDF...", Width = 140 };
                var btnOpen = new Button { Text = "Открыть", Width = 90 };
                // Reads the current selection on each call and gives null when nothing is
                // selected. MultiSelect is off, so there is at most one item.
                Func<DocumentModel> selected = () => list.SelectedItems.Count == 0 ? null : (DocumentModel)list.SelectedItems[0].Tag;
                // The tickets form is the owner, so document windows and errors open over it.
                btnOpen.Click += (s, e) => { if (selected() != null) OpenTicket(doc, selected(), null, form); };
                list.DoubleClick += (s, e) => { if (selected() != null) OpenTicket(doc, selected(), null, form); };
                btnSave.Click += (s, e) =>
                {
                    if (selected() == null)
                        return;
                    using (var dialog = new SaveFileDialog { Filter = "PDF (*.pdf)|*.pdf", FileName = Path.GetFileNameWithoutExtension(selected().FileName) + ".pdf" })
                    {
                        if (dialog.ShowDialog(form) == DialogResult.OK)
                            OpenTicket(doc, selected(), dialog.FileName, form);
                    }
                };
                // With RightToLeft flow the first control added sits rightmost: Close, then Save
                // to its left, then Open.
                buttons.Controls.AddRange(new Control[] { btnClose, btnSave, btnOpen });
                // The Fill list is added before the bottom panel. Docking lays out later-added
                // controls first, so the panel takes the bottom edge and the list fills only the
                // rest.
                form.Controls.Add(list);
                form.Controls.Add(buttons);
                // Esc and the Close button both close the form with Cancel.
                form.CancelButton = btnClose;
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// Вид квитанции, как его показывает окно квитанций; он же заголовок ее печатной формы
        /// </summary>
        public static string TicketName(DocumentModel ticket, IClientProfile clientProfile)
        {
            // AnswerTicket covers several kinds, told apart by the R_T part of the file name;
            // other kinds are named by their type.
            return ticket.TicketType == AllTicketsTypes.AnswerTicket ? TicketDesc.GetTicketTypeDescription(NalogAction.ParseFileName(ticket.FileName).R_T)
                : clientProfile.IData.GetTicketNameByType(ticket.TicketType);
        }

        /// <summary>
        /// Обработчик квитанции по ее виду (R_T имени файла) и версии формата; null - у квитанций этого вида
        /// печатной формы нет
        /// </summary>
        public static BaseNotification TicketHandler(DocumentModel ticket, IClientProfile clientProfile, Set set)
        {
            var factory = new NotificationFactory();
            // The kind is matched on the upper-cased file name prefix. A null name becomes empty,
            // matches nothing and yields null.
            var kind = (ticket.FileName ?? "").ToUpperInvariant();
            if (kind.StartsWith("DP_PDPOL"))
                return factory.CreatePDPOL(ticket, clientProfile, set);
            if (kind.StartsWith("DP_PDOTPR"))
                return factory.CreatePDOTPR(ticket, clientProfile, set);
            if (kind.StartsWith("DP_IZVPOL"))
                return factory.CreateIZVPOL(ticket, clientProfile, set);
            if (kind.StartsWith("DP_UVUTOCH"))
                return factory.CreateUVUTOCH(ticket, clientProfile, set);
            if (kind.StartsWith("DP_PRANNUL"))
                return factory.CreatePRANNUL(clientProfile, set);
            if (kind.StartsWith("DP_ERROR"))
                return factory.CreateERROR(ticket, clientProfile, set);
            return null;
        }

        /// <summary>
        /// Показывает печатную форму квитанции (fileName == null) или сохраняет ее в файл. Титул
        /// покупателя показывается вместе с документом
        /// </summary>
        private void OpenTicket(DocumentModel doc, DocumentModel ticket, string fileName, IWin32Window owner)
        {
            try
            {
                // A buyer title has no print form of its own. It is printed inside its document,
                // so the document content is loaded first.
                if (IsSecondPart(ticket))
                {
                    clientProfile.IData.GetDocContent(doc);
                    var structed = new DocumentFactory().ValidateAndCreate(doc, clientProfile, settings);
                    if (fileName == null)
                        structed.ShowDocPDF(doc.FileContent, ticket.FileContent, doc.Signature, ticket.Signature, new ClientData(), owner);
                    else
                        structed.SavePDF(doc.FileContent, ticket.FileContent, doc.Signature, ticket.Signature, new ClientData(), fileName);
                    return;
                }

                var handler = TicketHandler(ticket, clientProfile, settings);
                if (handler == null)
                {
                    ShowErrorWindow("Печатная форма для квитанции этого вида не предусмотрена", ticket.FileName, owner);
                    return;
                }
                if (fileName == null)
                {
                    handler.ShowDocPDF(ticket.FileContent, ticket.Signature, new ClientData(), TicketName(ticket, clientProfile), doc.FileName, owner);
                    return;
                }
                // Here the handler returns the PDF bytes and they are written to the file. Write
                // errors are caught below as IOException.
                File.WriteAllBytes(fileName, handler.SavePDF(ticket.FileContent, ticket.Signature, new ClientData(), TicketName(ticket, clientProfile), doc.FileName));
            }
            catch (Exception ex) when (ex is ClientException || ex is ArgumentException || ex is InvalidOperationException || ex is IOException)
            {
                ShowErrorWindow(ex.Message, ticket.FileName, owner);
            }
        }
    }
}
