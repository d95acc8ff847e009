/*
 * Builds a MigraDoc document that visualises a PRANNUL annulment proposal, or the answer to one,
 * from its XML, for PDF output through AbstractRender. The constructor deserializes the XML into
 * prAnnul and stores the linked receipt text, the receipt name and the isAnswer flag.
 * CreateDocument then adds styles, the single A4 section, the header, the proposal table, the
 * signature box and the optional linked-receipt block, in that order. Every builder appends to the
 * shared section, so this order is the page order. isAnswer swaps which party appears first in the
 * table and changes the wording of the proposal line. The helpers at the end build the party
 * strings and the signer text.
 */
using System;

using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X500.Style;
using Org.BouncyCastle.X509.Extension;
using Org.BouncyCastle.Cms;
using Ru.TorvaTro.Xml;
using Ru.TorvaTro.Nalog;
using System.IO;

namespace Ru.TorvaTro.Nalog.Pdf.Tickets
{
    /// <summary>
    /// Построение PDF-визуализации предложения об аннулировании (PRANNUL)
    /// </summary>
    public class DP_PRANNUL_Render_1_01 : AbstractRender
    {
        /// <summary>
        /// Deserialized once in the constructor and read by CreateInfoTicket and FillSigner. Its
        /// Document part supplies both parties, the revocation file and reason, and the Signer.
        /// </summary>
        private Ru.TorvaTro.Nalog.DP_PRANNUL.DP_PRANNUL_v1_01 prAnnul;

        /// <summary>
        /// The one section all builders append to. CreateSection must run before the header, table,
        /// signature and base-document blocks.
        /// </summary>
        private MigraDocCore.DocumentObjectModel.Section section;

        /// <summary>
        /// Set once in the constructor. CreateInfoTicket reads it three times: twice to order the
        /// two parties and once to choose between the proposal wording and the answer wording.
        /// </summary>
        private readonly bool isAnswer;

        /// <summary>
        /// Read by CreateBaseDocBlock, which adds nothing when this is null, empty or whitespace.
        /// </summary>
        private readonly string baseDoc = null;
        /// <summary>
        /// Upper-cased as the title line. A null value makes CreateHeader throw during
        /// construction.
        /// </summary>
        private readonly string docTypeName = null;

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="xml">Xml-документ</param>
        /// <param name="sign">Электронная подпись</param>
        /// <param name="clientData">Теги для вывода</param>
        /// <param name="baseDoc">Текст квитанции, на которую отправляется данный документ в ответ</param>
        /// <param name="isAnswer">Квитанция на квитанцию</param>
        public DP_PRANNUL_Render_1_01(byte[] xml, byte[] sign, ClientData clientData, string baseDoc, string docTypeName, bool isAnswer)
            : base(xml, sign, clientData, baseDoc)
        {
            // Must precede CreateDocument, because the table and signer builders read prAnnul
            // while the constructor is still running.
            this.prAnnul = Ru.TorvaTro.Xml.Util.DeserializeXmlToClass<Ru.TorvaTro.Nalog.DP_PRANNUL.DP_PRANNUL_v1_01>(xml);
            this.baseDoc = baseDoc;
            this.docTypeName = docTypeName;
            // The flag and the receipt name are assigned before CreateDocument because
            // CreateInfoTicket and CreateHeader read them during construction.
            this.isAnswer = isAnswer;
            this.CreateDocument();
        }

        #region Сборка документа
        /// <summary>
        /// Создание документа
        /// </summary>
        private void CreateDocument()
        {
            // Create a new MigraDoc document
            this.document = new MigraDocCore.DocumentObjectModel.Document();
            this.document.Info.Title = "PRANNUL";
            this.document.Info.Author = "";


            // Named styles must exist before the blocks below refer to "Table" and "TableSmall".
            this.DefineStyles(); // Шаблон

            this.CreateSection(); // Раздел

            this.CreateHeader(); // Шапка

            this.CreateInfoTicket();

            this.CreateESignatureBlock();

            // Runs after the signature block, so the linked receipt text appears at the bottom of
            // the page.
            this.CreateBaseDocBlock(); // Блок связанного документа
        }

        /// <summary>
        /// Задание стилей
        /// </summary>
        private void DefineStyles()
        {
            // Default style
            MigraDocCore.DocumentObjectModel.Style style = this.document.Styles["Normal"];
            // Normal is the base of every added style, but each derived style sets its own font.
            // Editing Normal alone therefore leaves their size and weight unchanged.
            style.Font.Name = "Times New Roman";
            style.Font.Size = 10;
            style.Font.Bold = false;
            style.Font.Italic = false;

            // ГОСТ
            style = this.document.Styles.AddStyle("GosHeader", "Normal");
            style.Font.Name = "Times New Roman";
            style.Font.Size = 8;
            style.Font.Bold = false;
            style.Font.Italic = false;

            // Table
            style = this.document.Styles.AddStyle("Table", "Normal");
            style.Font.Name = "Times New Roman";
            style.Font.Size = 11;
            style.Font.Bold = false;
            style.Font.Italic = false;

            // Table - BOLD
            style = this.document.Styles.AddStyle("TableBold", "Normal");
            style.Font.Name = "Times New Roman";
            style.Font.Size = 12;
            style.Font.Bold = true;
            style.Font.Italic = false;

            // Table - BOLD - Small
            style = this.document.Styles.AddStyle("TableBoldSmall", "Normal");
            style.Font.Name = "Times New Roman";
            style.Font.Size = 13;
            style.Font.Bold = true;
            style.Font.Italic = false;

            // Table - Small
            style = this.document.Styles.AddStyle("TableSmall", "Normal");
            style.Font.Name = "Times New Roman";
            style.Font.Size = 6;
            style.Font.Bold = false;
            style.Font.Italic = false;

            // Table 1px
            style = this.document.Styles.AddStyle("Table_1px", "Normal");
            style.Font.Name = "Times New Roman";
            // This size is a unit string of 0.01 points. The other sizes are plain numbers, read
            // as points.
            style.Font.Size = "0.01pt";
            style.Font.Bold = false;
            style.Font.Italic = false;
        }

        /// <summary>
        /// Создание раздела
        /// </summary>
        private void CreateSection()
        {
            // The usable width is 21 cm minus 1.5 cm and 1.0 cm of margins, which is 18.5 cm. The
            // 17 cm proposal table fits inside it.
            this.section = this.document.AddSection();
            this.section.PageSetup.PageFormat = MigraDocCore.DocumentObjectModel.PageFormat.A4;
            this.section.PageSetup.Orientation = MigraDocCore.DocumentObjectModel.Orientation.Portrait;
            this.section.PageSetup.LeftMargin = "1.5cm";
            this.section.PageSetup.TopMargin = "1.5cm";
            this.section.PageSetup.RightMargin = "1.0cm";
            this.section.PageSetup.BottomMargin = "1.0cm";
        }

        /// <summary>
        /// Создание шаблона
        /// </summary>
        private void CreateHeader()
        {
            // An empty string passes this check and only a null name throws, which aborts the
            // constructor.
            if (docTypeName == null) throw new ArgumentException("Передано пустое имя квитанции");

            MigraDocCore.DocumentObjectModel.Paragraph paragraph = this.section.AddParagraph("Визуализация электронного документа");
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Right;
            paragraph.Style = "Table";

            this.section.AddParagraph();
            // ToUpper without arguments applies the current culture's casing.
            this.section.AddParagraph(docTypeName.ToUpper()).Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;

            this.section.AddParagraph(string.Empty);
        }

        /// <summary>
        /// Builds a borderless table with an empty 1.5 cm indent column; all text goes into column
        /// 1. Party lines have a bottom border on cell 1 and a 6 pt caption row under them, and
        /// empty TableSmall rows give narrow gaps. The rows show the first party, then "направляет
        /// в сторону" with the second party, then the proposal or answer wording, the revocation
        /// file name, an underlined reason heading and the reason text.
        /// </summary>
        private void CreateInfoTicket()
        {
            // Лишний отступ
            this.section.AddParagraph();

            // Создаем таблицу
            MigraDocCore.DocumentObjectModel.Tables.Table table = this.section.AddTable();
            table.Style = "Table";
            table.Comment = "mainTable";
            table.Borders.Visible = false;
            table.Rows.LeftIndent = 0;

            // Создаем отступ и центральную для таблицы
            table.AddColumn("1.5cm").Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;
            table.AddColumn("15.5cm").Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;

            // Добавляем строку ========================================================================================
            MigraDocCore.DocumentObjectModel.Tables.Row row = table.AddRow();

            // Добавляем строку ========================================================================================
            row = table.AddRow();
            row.Style = "TableSmall";

            // Добавляем строку ========================================================================================
            row = table.AddRow();
            row.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            // With isAnswer set, the first party line comes from RecipientInfo and the later party
            // line from SenderInfo; without it the order is reversed. Either way the two lines
            // show both parties, in opposite order. A null ContragentInfo still gets an empty
            // paragraph, so the underline and caption stay in place.
            if (this.isAnswer)
            {
                if (prAnnul.Document.RecipientInfo.ContragentInfo != null)
                {
                    // For example, a CompanyInfo with OrgName "A", Inn "123", Kpp "456" and Id
                    // "X1" prints "A, ИНН 123 КПП 456, ИД ЭДО X1". An empty or null Kpp, and any
                    // PersonInfo, drops the KPP part. RecipientInfo itself is dereferenced
                    // directly, so it must be present even when its ContragentInfo is null.
                    row[1].AddParagraph(GetCompanyNameFromContragentInfo(prAnnul.Document.RecipientInfo.ContragentInfo) + ", ИНН " +
                        GetCompanyInnFromContragentInfo(prAnnul.Document.RecipientInfo.ContragentInfo) + (string.IsNullOrEmpty(GetCompanyKppFromContragentInfo(prAnnul.Document.RecipientInfo.ContragentInfo))
                        ? string.Empty : " КПП " + GetCompanyKppFromContragentInfo(prAnnul.Document.RecipientInfo.ContragentInfo)) +
                        ", ИД ЭДО " + prAnnul.Document.RecipientInfo.Id);
                }
                else
                {
                    row[1].AddParagraph();
                }
            }
            else
            {
                // The same string is built from SenderInfo for a proposal that is not an answer.
                if (prAnnul.Document.SenderInfo.ContragentInfo != null)
                {
                    row[1].AddParagraph(GetCompanyNameFromContragentInfo(prAnnul.Document.SenderInfo.ContragentInfo) + ", ИНН " +
                        GetCompanyInnFromContragentInfo(prAnnul.Document.SenderInfo.ContragentInfo) + (string.IsNullOrEmpty(GetCompanyKppFromContragentInfo(prAnnul.Document.SenderInfo.ContragentInfo))
                        ? string.Empty : " КПП " + GetCompanyKppFromContragentInfo(prAnnul.Document.SenderInfo.ContragentInfo)) +
                        ", ИД ЭДО " + prAnnul.Document.SenderInfo.Id);
                }
                else
                {
                    row[1].AddParagraph();
                }
            }
            row[1].Borders.Bottom.Visible = true;

            // Добавляем строку ========================================================================================
            row = table.AddRow();
            row.Style = "TableSmall";
            row.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            row[1].AddParagraph("(наименование организации, ИНН/КПП; ФИО индивидуального предпринимателя (физического лица), ИНН (при наличии); идентификатор участника ЭДО)");

            // Добавляем строку ========================================================================================
            row = table.AddRow();
            row.Style = "TableSmall";

            // Добавляем строку ========================================================================================
            row = table.AddRow();
            row[1].AddParagraph("направляет в сторону ");

            // Добавляем строку ========================================================================================
            row = table.AddRow();
            row.Style = "TableSmall";

            // Добавляем строку ========================================================================================
            row = table.AddRow();
            // The second party line takes whichever party was not shown first.
            if (this.isAnswer)
            {
                if (prAnnul.Document.SenderInfo.ContragentInfo != null)
                {
                    row[1].AddParagraph(GetCompanyNameFromContragentInfo(prAnnul.Document.SenderInfo.ContragentInfo) + ", ИНН " +
                        GetCompanyInnFromContragentInfo(prAnnul.Document.SenderInfo.ContragentInfo) + (string.IsNullOrEmpty(GetCompanyKppFromContragentInfo(prAnnul.Document.SenderInfo.ContragentInfo))
                        ? string.Empty : " КПП " + GetCompanyKppFromContragentInfo(prAnnul.Document.SenderInfo.ContragentInfo)) +
                        ", ИД ЭДО " + prAnnul.Document.SenderInfo.Id);
                }
                else
                {
                    row[1].AddParagraph();
                }
            }
            else
            {
                if (prAnnul.Document.RecipientInfo.ContragentInfo != null)
                {
                    row[1].AddParagraph(GetCompanyNameFromContragentInfo(prAnnul.Document.RecipientInfo.ContragentInfo) + ", ИНН " +
                        GetCompanyInnFromContragentInfo(prAnnul.Document.RecipientInfo.ContragentInfo) + (string.IsNullOrEmpty(GetCompanyKppFromContragentInfo(prAnnul.Document.RecipientInfo.ContragentInfo))
                        ? string.Empty : " КПП " + GetCompanyKppFromContragentInfo(prAnnul.Document.RecipientInfo.ContragentInfo)) +
                        ", ИД ЭДО " + prAnnul.Document.RecipientInfo.Id);
                }
                else
                {
                    row[1].AddParagraph();
                }
            }
            row[1].Borders.Bottom.Visible = true;

            // Добавляем строку ========================================================================================
            row = table.AddRow();
            row.Style = "TableSmall";
            row.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            row[1].AddParagraph("(наименование организации, ИНН/КПП; ФИО индивидуального предпринимателя (физического лица), ИНН (при наличии); идентификатор участника ЭДО)");

            // Добавляем строку ========================================================================================
            row = table.AddRow();
            row.Style = "TableSmall";

            // Добавляем строку ========================================================================================
            row = table.AddRow();
            // Only this wording differs between a proposal and an answer. The file name and reason
            // rows below are the same in both cases.
            if (this.isAnswer)
            {
                row[1].AddParagraph("ответ на предложение об аннулировании на документ");
            }
            else
            {
                row[1].AddParagraph("предложение об аннулировании на документ");
            }

            // Добавляем строку ========================================================================================
            row = table.AddRow();
            row.Style = "TableSmall";

            // Добавляем строку ========================================================================================
            row = table.AddRow();
            // RevocationInfo and its FileInfo are dereferenced directly, so both must be present
            // in the XML.
            row[1].AddParagraph(prAnnul.Document.RevocationInfo.FileInfo.FileName);
            row[1].Borders.Bottom.Visible = true;

            // Добавляем строку ========================================================================================
            row = table.AddRow();
            row.Style = "TableSmall";

            // Добавляем строку ========================================================================================
            row = table.AddRow();
            // The heading is an underlined run inside an otherwise empty paragraph.
            MigraDocCore.DocumentObjectModel.Paragraph paragraph = row[1].AddParagraph();
            paragraph.AddFormattedText("Причина аннулирования документа:", MigraDocCore.DocumentObjectModel.TextFormat.Underline);

            // Добавляем строку ========================================================================================
            row = table.AddRow();
            row.Style = "TableSmall";

            // Добавляем строку ========================================================================================
            row = table.AddRow();
            // The reason text is printed as it stands, left-aligned and without a border. It is
            // the last row, so the table ends here without a trailing gap row.
            row[1].AddParagraph(prAnnul.Document.RevocationInfo.RevocationText);
        }

        /// <summary>
        /// Создание шаблона - блок с ЭЦП
        /// </summary>
        private void CreateESignatureBlock()
        {
            // Лишний отступ
            this.section.AddParagraph();
            this.section.AddParagraph();
            // Three empty paragraphs in total separate the table from the signature box.
            this.section.AddParagraph();

            // Создаем таблицу
            MigraDocCore.DocumentObjectModel.Tables.Table table = this.section.AddTable();
            table.Style = "Table";
            table.Comment = "mainTable";
            table.Borders.Visible = false;
            table.Rows.LeftIndent = 0;

            // Создаем отступ и центральную для таблицы
            table.AddColumn("9.5cm").Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            table.AddColumn("1.5cm").Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;
            table.AddColumn("6.0cm").Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;

            // Отступ для эл.подписи
            table.AddColumn("3.7cm").Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;
            table.AddColumn("6.0cm").Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;

            // Добавляем строку ========================================================================================
            MigraDocCore.DocumentObjectModel.Tables.Row row = table.AddRow();

            // Наименование подписанта ------------------------------------------------------------------------------------
            if (this.pkcs7SignPart1 != null)
            {
                // The SignData comes from the inherited GetSignerNameAndTitle applied to the first
                // signature part. FillSigner uses only its Ogrn and INN.
                SignData signRectangle = this.GetSignerNameAndTitle(this.pkcs7SignPart1);

                // Cell 2 gets the signer text and a border on every side, which frames it as the
                // signature box.
                row[2].AddParagraph(FillSigner(signRectangle)).Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
                row[2].Borders.Visible = true;
            }
        }

        /// <summary>
        /// Builds the box text from the Signer in the XML plus the OGRN and INN from the signature
        /// data. The lines are the person name, then the title or OGRN, then the INN, then the
        /// fixed line "Электронная подпись верна", separated by CRLF. Without a Signer in the
        /// document it returns an empty string, which leaves an empty framed box.
        /// </summary>
        private string FillSigner(SignData signRectangle)
        {
            if (prAnnul.Document.Signer == null)
            {
                return string.Empty;
            }
            else
            {
                Ru.TorvaTro.Nalog.DP_PRANNUL.v1_01.Signer signer = prAnnul.Document.Signer;

                string representativeAttributes = signer.Title;
                string ogrn = signRectangle.Ogrn;
                // The INN always ends with CRLF because the fixed last line follows it.
                string inn = signRectangle.INN + "\r\n";
                // With a title, the title gets its own line. Without one, the OGRN takes its place
                // on its own line.
                string titleOrOgrn = string.IsNullOrEmpty(representativeAttributes) ? ogrn + "\r\n" : representativeAttributes + "\r\n";

                // For example, PersonName text "N", an empty Title, Ogrn "O" and INN "I" give the
                // four lines "N", "O", "I" and "Электронная подпись верна". With Title "T" the
                // second line is "T" instead, and the OGRN is not shown.
                return signer.PersonName.ToString() + "\r\n" + titleOrOgrn + inn + "Электронная подпись верна";
            }
        }

        /// <summary>
        /// Создание шаблона - блок с основным документом
        /// </summary>
        private void CreateBaseDocBlock()
        {
            // Null, empty and whitespace-only text skip the whole block, including its spacing.
            if (string.IsNullOrWhiteSpace(baseDoc))
                return;

            this.section.AddParagraph();
            this.section.AddParagraph();
            this.section.AddParagraph();

            // A centred caption is followed by the receipt text, centred and underlined by a
            // bottom border.
            MigraDocCore.DocumentObjectModel.Paragraph paragraph = this.section.AddParagraph("Квитанция на документ:");
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;

            paragraph = this.section.AddParagraph(this.baseDoc);
            paragraph.Format.Borders.Bottom.Visible = true;
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
        }
        #endregion

        #region Дополнительные методы
        /// <summary>
        /// Name for a PRANNUL contragent record. For a PersonInfo with PersonName it is the family
        /// name, given name and middle name joined by spaces; for a CompanyInfo it is OrgName. A
        /// null record, a person without PersonName, or another subtype gives an empty string.
        /// string.Format prints a missing part as empty, leaving its separating space.
        /// </summary>
        private string GetCompanyNameFromContragentInfo(Ru.TorvaTro.Nalog.DP_PRANNUL.v1_01.AbstractContragentInfo info)
        {
            if (info == null) return string.Empty;
            else
            {
                if (info is Ru.TorvaTro.Nalog.DP_PRANNUL.v1_01.PersonInfo)
                {
                    Ru.TorvaTro.Nalog.DP_PRANNUL.v1_01.PersonInfo ipInfo = (Ru.TorvaTro.Nalog.DP_PRANNUL.v1_01.PersonInfo)info;
                    if (ipInfo.PersonName != null)
                    {
                        return string.Format("{0} {1} {2}", ipInfo.PersonName.FamilyName, ipInfo.PersonName.Name, ipInfo.PersonName.MiddleName);
                    }
                }
                else if (info is Ru.TorvaTro.Nalog.DP_PRANNUL.v1_01.CompanyInfo)
                {
                    Ru.TorvaTro.Nalog.DP_PRANNUL.v1_01.CompanyInfo companyInfo = (Ru.TorvaTro.Nalog.DP_PRANNUL.v1_01.CompanyInfo)info;
                    return companyInfo.OrgName;
                }
                return string.Empty;
            }
        }

        // ------------------------------------------------------------------------------------------------------
        private string GetCompanyInnFromContragentInfo(Ru.TorvaTro.Nalog.DP_PRANNUL.v1_01.AbstractContragentInfo info)
        {
            if (info == null) return string.Empty;
            else
            {
                if (info is Ru.TorvaTro.Nalog.DP_PRANNUL.v1_01.PersonInfo)
                {
                    Ru.TorvaTro.Nalog.DP_PRANNUL.v1_01.PersonInfo ipInfo = (Ru.TorvaTro.Nalog.DP_PRANNUL.v1_01.PersonInfo)info;
                    if (ipInfo.PersonName != null)
                    {
                        return ipInfo.Inn;
                    }
                }
                else if (info is Ru.TorvaTro.Nalog.DP_PRANNUL.v1_01.CompanyInfo)
                {
                    Ru.TorvaTro.Nalog.DP_PRANNUL.v1_01.CompanyInfo companyInfo = (Ru.TorvaTro.Nalog.DP_PRANNUL.v1_01.CompanyInfo)info;
                    return companyInfo.Inn;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// KPP comes only from a CompanyInfo. A null record or a person gives an empty string, and
        /// the callers then omit the KPP part of the party line.
        /// </summary>
        private string GetCompanyKppFromContragentInfo(Ru.TorvaTro.Nalog.DP_PRANNUL.v1_01.AbstractContragentInfo info)
        {
            if (info == null || info == null) return string.Empty;
            else if (info is Ru.TorvaTro.Nalog.DP_PRANNUL.v1_01.CompanyInfo)
            {
                Ru.TorvaTro.Nalog.DP_PRANNUL.v1_01.CompanyInfo companyInfo = (Ru.TorvaTro.Nalog.DP_PRANNUL.v1_01.CompanyInfo)info;
                return companyInfo.Kpp;
            }
            else return string.Empty;
        }
        #endregion

    }
}
