/*
 * Builds a MigraDoc document that visualises a PDPOL receipt confirmation read from XML, for PDF
 * output through the AbstractRender base. The constructor deserializes the XML into pdPol and
 * stores the receipt name and the linked-receipt text. It then calls CreateDocument, which runs
 * the builders in a fixed order: styles, the single A4 section, the header, the confirmation
 * table, the signature box and the optional linked-receipt block. Every builder appends to the
 * shared section field, so the call order is also the top-to-bottom order on the page. The private
 * helpers turn contragent records into the name, INN and KPP strings used in the table rows.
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

namespace Ru.TorvaTro.Nalog.Pdf.Tickets
{
    /// <summary>
    /// Построение PDF-визуализации подтверждения получения документа (PDPOL)
    /// </summary>
    public class DP_PDPOL_Render_1_02 : AbstractRender
    {
        /// <summary>
        /// Deserialized once in the constructor and only read afterwards. CreateInfoTicket walks
        /// its Document part for the operator, the receive date and time, the file name, the sender
        /// and the recipient.
        /// </summary>
        private Ru.TorvaTro.Nalog.DP_PDPOL.DP_PDPOL_v1_02 pdPol;

        /// <summary>
        /// The only section of the document, created by CreateSection. Every later builder adds its
        /// paragraphs and tables here, so CreateSection has to run before any of them.
        /// </summary>
        private MigraDocCore.DocumentObjectModel.Section section;

        /// <summary>
        /// Kept in this class's own readonly field as well as being passed to the base constructor.
        /// CreateBaseDocBlock reads this copy and adds nothing when it is null, empty or
        /// whitespace.
        /// </summary>
        private readonly string baseDoc = null;
        /// <summary>
        /// Printed in upper case as the title line. CreateHeader throws when it is null, but an
        /// empty string passes and yields an empty title line.
        /// </summary>
        private readonly string docTypeName = null;

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="xml">Xml-документ</param>
        /// <param name="sign">Электронная подпись</param>
        /// <param name="clientData">Теги для вывода</param>
        /// <param name="baseDoc">Текст квитанции, на которую отправляется данный документ в ответ</param>
        /// <param name="docTypeName">Имя квитанции, на которую отправляется данный документ в ответ</param>
        public DP_PDPOL_Render_1_02(byte[] xml, byte[] sign, ClientData clientData, string baseDoc, string docTypeName)
            : base(xml, sign, clientData, baseDoc)
        {
            // This has to happen before CreateDocument, because CreateInfoTicket reads pdPol while
            // the constructor is still running.
            this.pdPol = Ru.TorvaTro.Xml.Util.DeserializeXmlToClass<Ru.TorvaTro.Nalog.DP_PDPOL.DP_PDPOL_v1_02>(xml);
            this.baseDoc = baseDoc;
            // Assigned before CreateDocument because CreateHeader reads it during construction.
            // The ArgumentException thrown there for a null name therefore propagates out of this
            // constructor.
            this.docTypeName = docTypeName;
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
            this.document.Info.Title = "PDPOL";
            this.document.Info.Author = "";


            // Styles have to exist before any block assigns "Table" or "TableSmall" by name, so
            // this step comes first.
            this.DefineStyles(); // Шаблон

            // The section must exist before the header, table and signature builders, which all
            // append to this.section.
            this.CreateSection(); // Раздел

            this.CreateHeader(); // Шапка

            this.CreateInfoTicket();

            this.CreateESignatureBlock();

            // Runs last, so the linked receipt text appears below the signature box.
            this.CreateBaseDocBlock(); // Блок связанного документа
        }

        /// <summary>
        /// Задание стилей
        /// </summary>
        private void DefineStyles()
        {
            // Default style
            MigraDocCore.DocumentObjectModel.Style style = this.document.Styles["Normal"];
            // Every style added below is based on Normal, but each one still sets its own font.
            // Changing Normal alone therefore does not change their size or weight.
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
            // The plain numbers above are taken as points, while this size is given as a unit
            // string instead, 0.01 points.
            style.Font.Size = "0.01pt";
            style.Font.Bold = false;
            style.Font.Italic = false;
        }

        /// <summary>
        /// Создание раздела
        /// </summary>
        private void CreateSection()
        {
            // A4 portrait is 21 cm wide, so with a 1.5 cm left and a 1.0 cm right margin the
            // usable width is 18.5 cm. The confirmation table's 1.5 cm + 15.5 cm = 17 cm fits
            // inside it.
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
            // Because this runs inside the constructor chain, a missing receipt name stops
            // construction. An empty string is not rejected here.
            if (docTypeName == null) throw new ArgumentException("Передано пустое имя квитанции");
         
            // A right-aligned caption in the 11 pt Table style sits above the centred receipt
            // name, which uses the 10 pt Normal style.
            MigraDocCore.DocumentObjectModel.Paragraph paragraph = this.section.AddParagraph("Визуализация электронного документа");
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Right;
            paragraph.Style = "Table";

            this.section.AddParagraph();
            // ToUpper without arguments uses the current culture's casing rules.
            this.section.AddParagraph(docTypeName.ToUpper()).Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;

            this.section.AddParagraph(string.Empty);
        }

        /// <summary>
        /// Builds a borderless two-column table: the first 1.5 cm column stays empty as an indent,
        /// and all text goes into column 1. Rows follow a repeated pattern. A value row's cell 1
        /// gets a bottom border that acts as a fill-in line. A 6 pt TableSmall caption row below it
        /// names the field. Empty TableSmall rows serve as narrow gaps. ConfirmInfo, SendFileInfo,
        /// SenderInfo and RecipientInfo are dereferenced directly, so they must be present in the
        /// XML.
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
            // The operator block is optional. Without it the row still gets an empty paragraph, so
            // the underline and the caption below are drawn as a blank line to fill in.
            if (pdPol.Document.EdoOperatorInfo != null)
            {
                // For example, an operator with OrgName "A", Inn "123" and Id "X1" gives "Оператор
                // электронного документооборота A (ИНН 123, код X1)".
                row[1].AddParagraph("Оператор электронного документооборота " + GetCompanyNameFromContragentInfo(pdPol.Document.EdoOperatorInfo) + " (ИНН " +
                    GetCompanyInnFromContragentInfo(pdPol.Document.EdoOperatorInfo) + ", код " + pdPol.Document.EdoOperatorInfo.Id + ")");
            }
            else
            {
                row[1].AddParagraph();
            }
            row[1].Borders.Bottom.Visible = true;

            // Добавляем строку ========================================================================================
            row = table.AddRow();
            row.Style = "TableSmall";
            row.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            row[1].AddParagraph("(наименование организации, ИНН, идентификатор участника ЭДО)");

            // Добавляем строку ========================================================================================
            row = table.AddRow();
            row.Style = "TableSmall";

            // Добавляем строку ========================================================================================
            row = table.AddRow();
            // The date and time are underlined runs inside one sentence paragraph, so they read as
            // filled-in blanks.
            MigraDocCore.DocumentObjectModel.Paragraph paragraph = row[1].AddParagraph("подтверждает, что ");

            paragraph.AddFormattedText(pdPol.Document.ConfirmInfo.SendDate, MigraDocCore.DocumentObjectModel.TextFormat.Underline);
            paragraph.AddText(" ");
            // Dots in the time become colons for display: a SendTime of "14.05.00" prints as
            // "14:05:00". SendDate is printed as it stands.
            paragraph.AddFormattedText((pdPol.Document.ConfirmInfo.SendTime).Replace('.', ':'), MigraDocCore.DocumentObjectModel.TextFormat.Underline);
            paragraph.AddText(" был получен документ в файле");

            // Добавляем строку ========================================================================================
            row = table.AddRow();
            row.Style = "TableSmall";

            // Добавляем строку ========================================================================================
            row = table.AddRow();
            row.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            // The received file name is centred above its own underline, followed by the
            // "(наименование файла)" caption.
            row[1].AddParagraph(pdPol.Document.ConfirmInfo.SendFileInfo.FileName);
            row[1].Borders.Bottom.Visible = true;

            // Добавляем строку ========================================================================================
            row = table.AddRow();
            row.Style = "TableSmall";
            row.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            row[1].AddParagraph("(наименование файла)");

            // Добавляем строку ========================================================================================
            row = table.AddRow();
            row.Style = "TableSmall";

            // Добавляем строку ========================================================================================
            row = table.AddRow();
            row[1].AddParagraph("Отправитель документа: ");

            // Добавляем строку ========================================================================================
            row = table.AddRow();
            row.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            // For example, a CompanyInfo with OrgName "A", Inn "123", Kpp "456" and Id "X1" prints
            // "A, ИНН 123 КПП 456, ИД ЭДО X1". An empty or null Kpp, and any PersonInfo, drops the
            // KPP part and gives "A, ИНН 123, ИД ЭДО X1". The KPP helper is called twice, once for
            // the test and once for the text.
            row[1].AddParagraph(GetCompanyNameFromContragentInfo(pdPol.Document.SenderInfo.Item) + ", ИНН " +
                GetCompanyInnFromContragentInfo(pdPol.Document.SenderInfo.Item) + (string.IsNullOrEmpty(GetCompanyKppFromContragentInfo(pdPol.Document.SenderInfo.Item))
                    ? string.Empty : " КПП " + GetCompanyKppFromContragentInfo(pdPol.Document.SenderInfo.Item)) +
                    ", ИД ЭДО " + pdPol.Document.SenderInfo.Id);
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
            row[1].AddParagraph("Получатель документа: ");

            // Добавляем строку ========================================================================================
            row = table.AddRow();
            row.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            // Same layout as the sender line, built from RecipientInfo.Item and RecipientInfo.Id.
            row[1].AddParagraph(GetCompanyNameFromContragentInfo(pdPol.Document.RecipientInfo.Item) + ", ИНН " +
                GetCompanyInnFromContragentInfo(pdPol.Document.RecipientInfo.Item) + (string.IsNullOrEmpty(GetCompanyKppFromContragentInfo(pdPol.Document.RecipientInfo.Item))
                    ? string.Empty : " КПП " + GetCompanyKppFromContragentInfo(pdPol.Document.RecipientInfo.Item)) +
                    ", ИД ЭДО " + pdPol.Document.RecipientInfo.Id);
            row[1].Borders.Bottom.Visible = true;

            // Добавляем строку ========================================================================================
            row = table.AddRow();
            row.Style = "TableSmall";
            row.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            row[1].AddParagraph("(наименование организации, ИНН/КПП; ФИО индивидуального предпринимателя (физического лица), ИНН (при наличии); идентификатор участника ЭДО)");

            // Добавляем строку ========================================================================================
            row = table.AddRow();
            // A trailing 6 pt gap row closes the table before the signature block.
            row.Style = "TableSmall";
        }

        /// <summary>
        /// Создание шаблона - блок с ЭЦП
        /// </summary>
        private void CreateESignatureBlock()
        {
            // Лишний отступ
            this.section.AddParagraph();
            // Three empty paragraphs in total separate the confirmation table from the signature
            // box.
            this.section.AddParagraph();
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
                // The text comes from the inherited GetSignerNameAndTitleString. Making all
                // borders of cell 2 visible frames the text as a box.
                row[2].AddParagraph(this.GetSignerNameAndTitleString()).Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
                row[2].Borders.Visible = true;
            }
        }

        /// <summary>
        /// Создание шаблона - блок с основным документом
        /// </summary>
        private void CreateBaseDocBlock()
        {
            // Null, empty and whitespace-only text all skip the block, so none of it is added, not
            // even its spacing.
            if (string.IsNullOrWhiteSpace(baseDoc))
                return;

            this.section.AddParagraph();
            this.section.AddParagraph();
            this.section.AddParagraph();

            // A centred caption is followed by the receipt text itself, also centred, with a
            // bottom border under it.
            MigraDocCore.DocumentObjectModel.Paragraph paragraph = this.section.AddParagraph("Квитанция на документ:");
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;

            paragraph = this.section.AddParagraph(this.baseDoc);
            paragraph.Format.Borders.Bottom.Visible = true;
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
        }
        #endregion

        #region Дополнительные методы
        /// <summary>
        /// For a PersonInfo the name is the family name, given name and middle name joined by
        /// single spaces; for a CompanyInfo it is OrgName. A null record, a PersonInfo without
        /// PersonName, or any other subtype gives an empty string. string.Format prints a null part
        /// as empty, so a person with no MiddleName ends in a trailing space.
        /// </summary>
        private string GetCompanyNameFromContragentInfo(Ru.TorvaTro.Nalog.DP_PDPOL.v1_02.AbstractContragentInfo info)
        {
            if (info == null) return string.Empty;
            else
            {
                if (info is Ru.TorvaTro.Nalog.DP_PDPOL.v1_02.PersonInfo)
                {
                    Ru.TorvaTro.Nalog.DP_PDPOL.v1_02.PersonInfo ipInfo = (Ru.TorvaTro.Nalog.DP_PDPOL.v1_02.PersonInfo)info;
                    if (ipInfo.PersonName != null)
                    {
                        return string.Format("{0} {1} {2}", ipInfo.PersonName.FamilyName, ipInfo.PersonName.Name, ipInfo.PersonName.MiddleName);
                    }
                }
                else if (info is Ru.TorvaTro.Nalog.DP_PDPOL.v1_02.CompanyInfo)
                {
                    Ru.TorvaTro.Nalog.DP_PDPOL.v1_02.CompanyInfo companyInfo = (Ru.TorvaTro.Nalog.DP_PDPOL.v1_02.CompanyInfo)info;
                    return companyInfo.OrgName;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Overload resolution picks this version for EdoOperatorInfo arguments. A null record
        /// gives an empty string; otherwise OrgName is returned as it stands.
        /// </summary>
        private string GetCompanyNameFromContragentInfo(Ru.TorvaTro.Nalog.DP_PDPOL.v1_02.EdoOperatorInfo info)
        {
            if (info == null) return string.Empty;
            else return info.OrgName;
        }

        // ------------------------------------------------------------------------------------------------------
        private string GetCompanyInnFromContragentInfo(Ru.TorvaTro.Nalog.DP_PDPOL.v1_02.AbstractContragentInfo info)
        {
            if (info == null) return string.Empty;
            else
            {
                if (info is Ru.TorvaTro.Nalog.DP_PDPOL.v1_02.PersonInfo)
                {
                    Ru.TorvaTro.Nalog.DP_PDPOL.v1_02.PersonInfo ipInfo = (Ru.TorvaTro.Nalog.DP_PDPOL.v1_02.PersonInfo)info;
                    if (ipInfo.PersonName != null)
                    {
                        return ipInfo.Inn;
                    }
                }
                else if (info is Ru.TorvaTro.Nalog.DP_PDPOL.v1_02.CompanyInfo)
                {
                    Ru.TorvaTro.Nalog.DP_PDPOL.v1_02.CompanyInfo companyInfo = (Ru.TorvaTro.Nalog.DP_PDPOL.v1_02.CompanyInfo)info;
                    return companyInfo.Inn;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Operator version: a null record gives an empty string, otherwise Inn is returned as it
        /// stands.
        /// </summary>
        private string GetCompanyInnFromContragentInfo(Ru.TorvaTro.Nalog.DP_PDPOL.v1_02.EdoOperatorInfo info)
        {
            if (info == null) return string.Empty;
            else return info.Inn;
        }

        // -----------------------------------------------------------------------------------------------------
        private string GetCompanyKppFromContragentInfo(Ru.TorvaTro.Nalog.DP_PDPOL.v1_02.AbstractContragentInfo info)
        {
            if(info == null) return string.Empty;
            else if (info is Ru.TorvaTro.Nalog.DP_PDPOL.v1_02.CompanyInfo)
            {
                Ru.TorvaTro.Nalog.DP_PDPOL.v1_02.CompanyInfo companyInfo = (Ru.TorvaTro.Nalog.DP_PDPOL.v1_02.CompanyInfo)info;
                return companyInfo.Kpp;
            }
            else return string.Empty;
        }

        #endregion

    }
}
