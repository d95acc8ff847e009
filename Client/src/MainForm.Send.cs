/*
 * Lets the user pick XML files in tax-service exchange formats and sends each one to the operator.
 * For each file, SendFile checks the file name and the XML and fills a DocumentModel from the name
 * parts and the document's attributes. It then signs the content with the user's certificate,
 * creates and sends the document at the operator, and stores it in the local database.
 * mnuSendDocuments_Click calls SendFile once per file and reports each file's errors without
 * stopping the loop. The documents that were produced are shown in a SendResult dialog. SendFile
 * is static and works only through the profile and settings passed to it, so it does not touch the
 * form.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Client.Classes;
using Client.Models;
using Ru.TorvaTro.Nalog;

namespace Client
{
    /// <summary>
    /// Отправка документов: выбранные файлы форматов ФНС подписываются, создаются и отправляются у оператора
    /// </summary>
    public partial class MainForm
    {
        private void InitSendCommands()
        {
            var mnuSendDocuments = new ToolStripMenuItem("Отправить документы...");
            mnuSendDocuments.Click += mnuSendDocuments_Click;
            // The send command follows putSign, the same flag the form hands to its update worker.
            mnuSendDocuments.Enabled = putSign;
            mnuDocuments.DropDownItems.Add(mnuSendDocuments);
        }

        private void mnuSendDocuments_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog())
            {
                dialog.Title = "Документы для отправки";
                dialog.Filter = "Документы ФНС (*.xml)|*.xml|Все файлы (*.*)|*.*";
                dialog.Multiselect = true;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;

                var docs = new List<DocumentModel>();
                // Files are sent one by one. A ClientException, OperatorException or WebException
                // for one file shows an error window and the loop goes on; any other exception
                // leaves the handler and skips the remaining files.
                foreach (string file in dialog.FileNames)
                {
                    try
                    {
                        ShowComment("Отправка " + Path.GetFileName(file));
                        // Documents that SendFile returns early with an operator access-error
                        // comment are collected too, so the result dialog lists them next to the
                        // sent ones.
                        docs.Add(SendFile(clientProfile, settings, file));
                    }
                    catch (ClientException ex)
                    {
                        ShowErrorWindow(ex.Message, file);
                    }
                    catch (OperatorException ex)
                    {
                        ShowErrorWindow(ex.ReturnCodeDescription, file);
                    }
                    catch (System.Net.WebException ex)
                    {
                        // A network failure marks the connection as lost in the status bar before
                        // the error window opens.
                        ShowInfoConnectionStatus(false);
                        ShowErrorWindow(ex.Message, file);
                    }
                }
                // Clears the per-file progress text once the loop ends.
                ShowComment(null);

                // If every file failed, only the error windows were shown and no result dialog
                // opens.
                if (docs.Count > 0)
                {
                    using (var result = new SendResult(docs, this))
                    {
                        result.ShowDialog(this);
                    }
                }
            }
        }

        /// <summary>
        /// Подписывает файл документа ФНС сертификатом пользователя, создает и отправляет документ у оператора
        /// и сохраняет его как исходящий. Документ, на отправку которого у пользователя нет права, возвращается
        /// с комментарием оператора
        /// </summary>
        public static DocumentModel SendFile(IClientProfile clientProfile, Set set, string path)
        {
            string fileName = Path.GetFileName(path);
            FileNameStruct name;
            try
            {
                // An ArgumentException from ParseFileName becomes a ClientException naming the
                // expected pattern, which the click handler shows as a per-file error.
                name = NalogAction.ParseFileName(fileName);
            }
            catch (ArgumentException)
            {
                throw new ClientException("Имя файла " + fileName + " не является именем файла обмена ФНС (R_T_A_O_ГГГГММДД_N)");
            }

            byte[] content = File.ReadAllBytes(path);
            XDocument xml;
            Xml_Base_Class head;
            try
            {
                // The bytes are parsed twice: as an XDocument for element and attribute lookups,
                // and into Xml_Base_Class for the file id and format version. An XmlException or
                // InvalidOperationException from either step becomes a ClientException.
                xml = XDocument.Load(new MemoryStream(content));
                head = Ru.TorvaTro.Xml.Util.DeserializeXmlToClass<Xml_Base_Class>(content);
            }
            catch (Exception ex) when (ex is System.Xml.XmlException || ex is InvalidOperationException)
            {
                throw new ClientException("Файл " + fileName + " не является документом в формате ФНС");
            }

            DocumentModel doc = new DocumentModel();
            doc.FileName = fileName;
            // участники внутри XML (ИдПок - в счетах-фактурах и акте); в форматах без СвУчДокОбор сверять нечего
            XElement members = xml.Root.Element("СвУчДокОбор");
            // Without СвУчДокОбор, the O and A parts of the file name are passed as sender and
            // receiver. With it, ИдОтпр is passed as sender, and ИдПол (or ИдПок when ИдПол is
            // absent) as receiver.
            new BaseStructedDoc().CheckXMLDoc(doc, head.IdFile, members == null ? name.O : (string)members.Attribute("ИдОтпр"),
                members == null ? name.A : (string)(members.Attribute("ИдПол") ?? members.Attribute("ИдПок")), null, null, null);
            doc.FileContent = content;
            doc.FormatVersion = head.FormatVersion;
            // GlobalType becomes SFakt for any type whose enum name contains "SFAKT", so both
            // ON_SFAKT and ON_KORSFAKT match; every other type is Raw.
            doc.DocType = DocTypeOf(name.R_T);
            doc.GlobalType = doc.DocType.ToString().Contains("SFAKT") ? Global.SFakt : Global.Raw;
            doc.IsSender = true;
            doc.CompanySender = name.O;
            doc.CompanyReceiver = name.A;
            // Without a Документ element, Function, Number and DocDate stay unset.
            XElement document = xml.Root.Element("Документ");
            if (document != null)
            {
                doc.Function = (string)document.Attribute("Функция");
                var attributes = document.Descendants().Attributes().ToList();
                // Number and date come from the first attributes anywhere under Документ, in
                // document order, whose local names start with "Ном" and "Дата".
                doc.Number = (string)attributes.FirstOrDefault(a => a.Name.LocalName.StartsWith("Ном"));
                DateTime docDate;
                var date = attributes.FirstOrDefault(a => a.Name.LocalName.StartsWith("Дата"));
                // A date that is missing or not exactly in dd.MM.yyyy form is skipped, and DocDate
                // is left as it was.
                if (date != null && DateTime.TryParseExact(date.Value, "dd.MM.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out docDate))
                    doc.DocDate = docDate;
            }

            CryptoAction crypto = new CryptoAction();
            // Signing happens before any operator call, so an exception here sends nothing.
            doc.Signature = crypto.Sign(content, crypto.GetClientCertificateHash(set), true);
            string mchd = new Notification(clientProfile, set).Mchd();

            try
            {
                // _CreateDoc returns the operator's file id, which _SendDoc needs. An AccessError
                // from either call returns the document with the operator's description as
                // Comment, with no dates, status or local database entry. Other operator errors
                // are rethrown.
                doc.FileId = clientProfile.Operator._CreateDoc(fileName, content, doc.Signature, DocDesc.GetTypeString(doc.DocType));
                clientProfile.Operator._SendDoc(doc.FileId, mchd);
            }
            catch (OperatorException ex)
            {
                if (ex.ReturnCodeEnum != OperatorReturnCodes.AccessError)
                    throw;
                doc.Comment = ex.ReturnCodeDescription;
                return doc;
            }

            // Creation and send time are both the local clock at this point, after the operator
            // accepted the send.
            doc.CreateDate = doc.SendDate = DateTime.Now;
            doc.Status = 1;
            doc.IsSignCorrect = true;
            doc.SummCostAll = clientProfile.Operator.GetDocumentInfo(doc.FileId).SummCostAll;
            doc.CompanyReceiverDetails = clientProfile.Operator._GetOrgInfo(name.A);
            // GetDocumentInfo and _GetOrgInfo run before the local save, so an exception from
            // either one propagates before SetDocInLDB is reached.
            clientProfile.IData.SetDocInLDB(doc);
            return doc;
        }

        /// <summary>
        /// Тип документа по части R_T имени файла: счета-фактуры и УПД (СЧФ...) - ON_SFAKT/ON_KORSFAKT, прочие
        /// форматы без своего типа - RAW
        /// </summary>
        private static DocType DocTypeOf(string r_t)
        {
            // A type that DocDesc knows is used as is. Otherwise KORSCHF is tested before SCHF,
            // because any text containing KORSCHF also contains SCHF: "X_KORSCHF" gives
            // ON_KORSFAKT, "X_SCHF" gives ON_SFAKT, and anything else gives RAW.
            DocType docType = DocDesc.GetTypeEnum(r_t);
            if (docType != DocType.NONE)
                return docType;
            if (r_t.Contains("KORSCHF"))
                return DocType.ON_KORSFAKT;
            if (r_t.Contains("SCHF"))
                return DocType.ON_SFAKT;
            return DocType.RAW;
        }
    }
}
