/*
 * Builds a one-page A4 PDF-ready MigraDoc document that renders a DP_UVUTOCH v1.03 notice: a
 * clarification notice, a refusal to sign or a refusal to annul. The constructor deserializes the
 * XML and then calls CreateDocument, which runs the builders in a fixed order. Each builder
 * appends to the shared `section` field and uses styles registered by DefineStyles. GetUType
 * chooses the notice kind from the prefix of the referenced receipt file name, and both title
 * texts depend on that choice. The signature box and the trailing base-document block appear only
 * when a first signature part or a non-blank baseDoc is present.
 */
using System;
using Ru.TorvaTro.Xml;
using Ru.TorvaTro.Nalog.DP_UVUTOCH;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.Rendering;
using PdfSharpCore.Pdf;
using Section = MigraDocCore.DocumentObjectModel.Section;
using Document = MigraDocCore.DocumentObjectModel.Document;
using PdfSharpCore;

namespace Ru.TorvaTro.Nalog.Pdf.Tickets
{
    public class DP_UVUTOCH_Render_1_03 : AbstractRender
    {
        #region Поля класса
        /// <summary>
        /// Deserialized notice, set once in the constructor; every builder reads its Document
        /// subtree.
        /// </summary>
        private DP_UVUTOCH_v1_03 uvutoch;
        /// <summary>
        /// The single page section that every builder after CreateSection appends to.
        /// </summary>
        private Section section;
        private readonly string baseDoc = null;
        private readonly string docTypeName = null;
        #endregion


        /// <summary>
        /// The XML is deserialized before CreateDocument runs because every builder reads
        /// `uvutoch`, so the document is complete as soon as construction returns.
        /// </summary>
        public DP_UVUTOCH_Render_1_03(byte[] xml, byte[] sign, ClientData clientData, string baseDoc, string docTypeName) : base(xml, sign, clientData, baseDoc)
        {
            uvutoch = Util.DeserializeXmlToClass<DP_UVUTOCH_v1_03>(xml);
            this.baseDoc = baseDoc;
            this.docTypeName = docTypeName;
            CreateDocument();
        }

        /// <summary>
        /// Order matters: styles must exist before tables refer to them by name, and `section` must
        /// be created before the header, body, signature and base-document blocks append to it,
        /// which fixes their top-to-bottom order on the page.
        /// </summary>
        void CreateDocument()
        {
            document = new Document();
            document.Info.Title = "UVUTOCH";
            document.Info.Author = "";

            DefineStyles();
            CreateSection();
            CreateHeader();
            CreateInfoTicket();
            CreateESignatureBlock();
            CreateBaseDocBlock();
        }

        /// <summary>
        /// Registers the named styles used below. Each one derives from "Normal" but still sets its
        /// font fully, so a change to Normal's font does not carry over to them.
        /// </summary>
        void DefineStyles()
        {
            Style style = document.Styles["Normal"];
            style.Font.Name = "Times New Roman";
            style.Font.Size = 10;
            style.Font.Bold = false;
            style.Font.Italic = false;

            style = document.Styles.AddStyle("GosHeader", "Normal");
            style.Font.Name = "Times New Roman";
            style.Font.Size = 8;
            style.Font.Bold = false;
            style.Font.Italic = false;

            style = document.Styles.AddStyle("Table", "Normal");
            style.Font.Name = "Times New Roman";
            style.Font.Size = 11;
            style.Font.Bold = false;
            style.Font.Italic = false;

            style = document.Styles.AddStyle("TableBold", "Normal");
            style.Font.Name = "Times New Roman";
            style.Font.Size = 12;
            style.Font.Bold = true;
            style.Font.Italic = false;

            style = document.Styles.AddStyle("TableBoldSmall", "Normal");
            style.Font.Name = "Times New Roman";
            style.Font.Size = 13;
            style.Font.Bold = true;
            style.Font.Italic = false;

            style = document.Styles.AddStyle("TableSmall", "Normal");
            style.Font.Name = "Times New Roman";
            style.Font.Size = 6;
            style.Font.Bold = false;
            style.Font.Italic = false;

            style = document.Styles.AddStyle("Table_1px", "Normal");
            style.Font.Name = "Times New Roman";
            // A near-zero font size gives rows with this style almost no text height.
            style.Font.Size = "0.01pt";
            style.Font.Bold = false;
            style.Font.Italic = false;
        }

        void CreateSection()
        {
            section = document.AddSection();

            section.PageSetup.PageFormat = PageFormat.A4;
            section.PageSetup.Orientation = Orientation.Portrait;
            section.PageSetup.LeftMargin = "1.5cm";
            section.PageSetup.TopMargin = "1.5cm";
            section.PageSetup.RightMargin = "1.0cm";
            section.PageSetup.BottomMargin = "1.0cm";
        }

        /// <summary>
        /// Maps the notice kind to the centred upper-case page title. GetUType returns only the
        /// three handled values, so the exception is not reached through it.
        /// </summary>
        string DocType()
        {
            UvutochType type = GetUType();
            switch (type)
            {
                case UvutochType.Utoch:
                    return "УВЕДОМЛЕНИЕ ОБ УТОЧНЕНИИ ДОКУМЕНТА";
                case UvutochType.Refuse_Sign:
                    return "ОТКАЗ В ПОДПИСИ ДОКУМЕНТА";
                case UvutochType.Refuse_Annul:
                    return "ОТКАЗ ОТ АННУЛИРОВАНИЯ ДОКУМЕНТА";
            }

            throw new System.ArgumentException("Задан неверный тип уведомления на уточнение");
        }

        /// <summary>
        /// Lower-case phrase for the same kind, used inside the sentence "… от &lt;date time&gt; на
        /// документ".
        /// </summary>
        string TextCommnent()
        {
            UvutochType type = GetUType();
            switch (type)
            {
                case UvutochType.Utoch:
                    return "уведомление об уточнении";
                case UvutochType.Refuse_Sign:
                    return "отказ в подписи документа";
                case UvutochType.Refuse_Annul:
                    return "отказ от аннулирования документа";
            }

            throw new System.ArgumentException("Задан неверный тип уведомления на уточнение");
        }

        /// <summary>
        /// Classifies by the first ten characters of the referenced file name, compared
        /// case-insensitively. For example, "dp_prannul_…" gives Refuse_Annul, "DP_IAKTPRM_…" or
        /// "DP_OTORG12_…" gives Refuse_Sign, and any other name of ten or more characters gives
        /// Utoch. A name shorter than ten characters gives Refuse_Sign, and that check also guards
        /// the Substring calls.
        /// </summary>
        UvutochType GetUType()
        {
            string fileName = uvutoch.Document.RefineInfo.ReceiptFileInfo.FileName;
            if (fileName.Length < 10)
                return UvutochType.Refuse_Sign;
            else if (fileName.Substring(0, 10).Equals("DP_PRANNUL", StringComparison.OrdinalIgnoreCase))
                return UvutochType.Refuse_Annul;
            else if (fileName.Substring(0, 10).Equals("DP_IAKTPRM", StringComparison.OrdinalIgnoreCase))
                return UvutochType.Refuse_Sign;
            else if (fileName.Substring(0, 10).Equals("DP_OTORG12", StringComparison.OrdinalIgnoreCase))
                return UvutochType.Refuse_Sign;
            else
                return UvutochType.Utoch;
        }

        /// <summary>
        /// Writes a right-aligned caption, a blank line, the title from DocType and another blank
        /// line. The title uses the Normal style because no style is set on it.
        /// </summary>
        void CreateHeader()
        {
            Paragraph paragraph;
            paragraph = section.AddParagraph("Визуализация электронного документа");
            paragraph.Format.Alignment = ParagraphAlignment.Right;
            paragraph.Style = "Table";

            section.AddParagraph();

            // Заголовок документа
            section.AddParagraph(DocType()).Format.Alignment = ParagraphAlignment.Center;
            section.AddParagraph(String.Empty);

        }

        /// <summary>
        /// Two-column table where column 0 (1.5cm) stays empty as an indent and all text goes into
        /// column 1 (15.5cm). Content rows alternate with "TableSmall" spacer rows and small
        /// centred captions.
        /// </summary>
        void CreateInfoTicket()
        {
            section.AddParagraph();

            // Создание таблицы с данными
            Table mainTable = section.AddTable();
            mainTable.Style = "Table";
            mainTable.Comment = "mainTable";
            mainTable.Borders.Visible = false;
            mainTable.Rows.LeftIndent = 0;

            mainTable.AddColumn("1.5cm").Format.Alignment = ParagraphAlignment.Left;
            mainTable.AddColumn("15.5cm").Format.Alignment = ParagraphAlignment.Left;

            // The first row is left empty as top padding.
            Row row = mainTable.AddRow();

            // пустая строка
            row = mainTable.AddRow();
            row.Style = "TableSmall";

            // отправитель
            row = mainTable.AddRow();
            row.Format.Alignment = ParagraphAlignment.Center;

            // The first party line comes from EdoMemberInfo. It reads as "name, ИНН inn[ КПП kpp],
            // ИД ЭДО id". The KPP part is added only when it is non-empty, and the null branch
            // adds nothing to the string.
            if (uvutoch.Document.EdoMemberInfo.Item != null)
            {
                row[1].AddParagraph(
                    this.GetCompanyNameFromContragentInfo(uvutoch.Document.EdoMemberInfo.Item) + ", " +
                    "ИНН " + this.GetCompanyInnFromContragentInfo(uvutoch.Document.EdoMemberInfo.Item) +
                    (!String.IsNullOrEmpty(this.GetCompanyKppFromContragentInfo(uvutoch.Document.EdoMemberInfo.Item))
                        ? " КПП " + this.GetCompanyKppFromContragentInfo(uvutoch.Document.EdoMemberInfo.Item)
                        : null) +
                    ", ИД ЭДО " + uvutoch.Document.EdoMemberInfo.Id);
            }
            else
            {
                // An empty paragraph keeps the underlined blank line visible when no member info
                // is present.
                row[1].AddParagraph();
            }
            // The bottom border draws the fill-in line under the party text.
            row[1].Borders.Bottom.Visible = true;

            // пояснение к отправителю
            row = mainTable.AddRow();
            row.Style = "TableSmall";
            row.Format.Alignment = ParagraphAlignment.Center;
            row[1].AddParagraph("(наименование организации, ИНН/КПП; ФИО индивидуального предпринимателя (физического лица), ИНН (при наличии); идентификатор участника ЭДО)");

            // пустая строка
            row = mainTable.AddRow();
            row.Style = "TableSmall";

            // направляет в сторону
            row = mainTable.AddRow();
            row[1].AddParagraph("направляет в сторону ");

            // пустая строка
            row = mainTable.AddRow();
            row.Style = "TableSmall";

            // получатель
            row = mainTable.AddRow();
            // The second party line uses the same format, built from DocumentSender.
            if (uvutoch.Document.DocumentSender.Item != null)
            {
                row[1].AddParagraph(
                    this.GetCompanyNameFromContragentInfo(uvutoch.Document.DocumentSender.Item) + ", " +
                    "ИНН " + this.GetCompanyInnFromContragentInfo(uvutoch.Document.DocumentSender.Item) +
                    (!String.IsNullOrEmpty(this.GetCompanyKppFromContragentInfo(uvutoch.Document.DocumentSender.Item))
                        ? " КПП " + this.GetCompanyKppFromContragentInfo(uvutoch.Document.DocumentSender.Item)
                        : null) +
                    ", ИД ЭДО " + uvutoch.Document.DocumentSender.Id);
            }
            else
            {
                row[1].AddParagraph();
            }
            row[1].Borders.Bottom.Visible = true;

            // пояснение получателя
            row = mainTable.AddRow();
            row.Style = "TableSmall";
            row.Format.Alignment = ParagraphAlignment.Center;
            row[1].AddParagraph("(наименование организации, ИНН/КПП; ФИО индивидуального предпринимателя (физического лица), ИНН (при наличии); идентификатор участника ЭДО)");

            // пустая строка
            row = mainTable.AddRow();
            row.Style = "TableSmall";

            // на документ от
            row = mainTable.AddRow();
            // The receipt time has dots turned into colons, so "14.05.30" prints as "14:05:30".
            // The date is printed as stored, and the date and time are underlined together.
            Paragraph p = row[1].AddParagraph(TextCommnent() + " от ");
            p.AddFormattedText(uvutoch.Document.RefineInfo.ReceiptDate + " " + uvutoch.Document.RefineInfo.ReceiptTime.Replace('.', ':'), TextFormat.Underline);
            p.AddText(" на документ");

            // пустая строка
            row = mainTable.AddRow();
            row.Style = "TableSmall";

            //имя файла
            row = mainTable.AddRow();
            // The referenced file name is shown in full, not just the ten-character prefix that
            // GetUType checks.
            row[1].AddParagraph(uvutoch.Document.RefineInfo.ReceiptFileInfo.FileName);
            row[1].Borders.Bottom.Visible = true;

            // пустая строка
            row = mainTable.AddRow();
            row.Style = "TableSmall";

            // пояснения
            row = mainTable.AddRow();
            Paragraph h = row[1].AddParagraph();
            h.AddFormattedText("Комментарий отправителя:", TextFormat.Underline);

            // пустая строка
            row = mainTable.AddRow();
            row.Style = "TableSmall";

            //текст
            row = mainTable.AddRow();
            // The free-text comment from RefineInfo is printed as is, under the underlined
            // heading.
            row[1].AddParagraph(uvutoch.Document.RefineInfo.RefineText);
        }

        /// <summary>
        /// Adds three blank paragraphs and then a one-row table whose only filled cell is column 2
        /// (6.0cm). That cell gets a full border so it forms a framed signature stamp.
        /// </summary>
        void CreateESignatureBlock()
        {
            section.AddParagraph();
            section.AddParagraph();
            section.AddParagraph();

            // Создание таблицы с данными
            Table mainTable = section.AddTable();
            mainTable.Style = "Table";
            mainTable.Comment = "mainTable";
            mainTable.Borders.Visible = false;
            mainTable.Rows.LeftIndent = 0;

            mainTable.AddColumn("9.5cm").Format.Alignment = ParagraphAlignment.Center;
            mainTable.AddColumn("1.5cm").Format.Alignment = ParagraphAlignment.Left;
            mainTable.AddColumn("6.0cm").Format.Alignment = ParagraphAlignment.Left;
            mainTable.AddColumn("3.7cm").Format.Alignment = ParagraphAlignment.Left;
            mainTable.AddColumn("6.0cm").Format.Alignment = ParagraphAlignment.Left;

            Row row = mainTable.AddRow();

            // The stamp is drawn only when the inherited first signature part is present.
            // Otherwise the row stays empty and has no borders.
            if (pkcs7SignPart1 != null)
            {
                SignData signDataPart1 = this.GetSignerNameAndTitle(pkcs7SignPart1);
                row[2].AddParagraph(FillSigner(signDataPart1)).Format.Alignment = ParagraphAlignment.Center;
                row[2].Borders.Visible = true;
            }
        }

        /// <summary>
        /// Merges XML and signature data into a CRLF-separated text block: signer name, position,
        /// INN, then a fixed verification line. Position is the XML Title, or the signature's Ogrn
        /// when Title is null or empty. For example, an empty Title gives "name / Ogrn / INN /
        /// Электронная подпись верна". The result is an empty box when the XML has no Signer.
        /// </summary>
        private string FillSigner(SignData signRectangle)
        {
            if (uvutoch.Document.Signer == null) return string.Empty;

            DP_UVUTOCH.v1_03.Signer signerDp = uvutoch.Document.Signer;
            string title = signerDp.Title;
            string Ogrn = signRectangle.Ogrn;
            string inn = signRectangle.INN + "\r\n";
            string position = String.IsNullOrEmpty(title) ? Ogrn + "\r\n" : title + "\r\n";
            return signerDp.PersonName + "\r\n" + position + inn + "Электронная подпись верна";
        }

        /// <summary>
        /// Skipped when baseDoc is null, empty or whitespace. Otherwise it adds a centred caption
        /// and the baseDoc text above a bottom border line.
        /// </summary>
        void CreateBaseDocBlock()
        {
            if (String.IsNullOrWhiteSpace(baseDoc))
                return;

            section.AddParagraph();
            section.AddParagraph();
            section.AddParagraph();

            Paragraph p = section.AddParagraph("Квитанция на документ:");
            p.Format.Alignment = ParagraphAlignment.Center;

            p = section.AddParagraph(baseDoc);
            p.Format.Borders.Bottom.Visible = true;
            p.Format.Alignment = ParagraphAlignment.Center;
        }

        /// <summary>
        /// Returns "Family Name MiddleName" for a person and OrgName for a company. It returns an
        /// empty string for null input, for a person without PersonName and for any other subtype.
        /// A null name part prints as empty, so the spaces around it remain.
        /// </summary>
        private String GetCompanyNameFromContragentInfo(DP_UVUTOCH.v1_03.AbstractEdoMemberInfo info)
        {
            if (info == null)
                return String.Empty;
            else
            {
                if (info is DP_UVUTOCH.v1_03.PersonInfo)
                {
                    DP_UVUTOCH.v1_03.PersonInfo pi = (DP_UVUTOCH.v1_03.PersonInfo)info;
                    if (pi.PersonName != null)
                    {
                        return String.Format("{0} {1} {2}", pi.PersonName.FamilyName, pi.PersonName.Name, pi.PersonName.MiddleName);
                    }
                }
                else if (info is DP_UVUTOCH.v1_03.CompanyInfo)
                {
                    DP_UVUTOCH.v1_03.CompanyInfo ci = (DP_UVUTOCH.v1_03.CompanyInfo)info;
                    return ci.OrgName;
                }
                return String.Empty;
            }
        }

        /// <summary>
        /// Returns the INN for a company. A person's INN is returned only when PersonName is set,
        /// so a person without a name yields an empty INN even if Inn is filled.
        /// </summary>
        private String GetCompanyInnFromContragentInfo(DP_UVUTOCH.v1_03.AbstractEdoMemberInfo info)
        {
            if (info == null)
                return String.Empty;
            else
            {
                if (info is DP_UVUTOCH.v1_03.PersonInfo)
                {
                    DP_UVUTOCH.v1_03.PersonInfo pi = (DP_UVUTOCH.v1_03.PersonInfo)info;
                    if (pi.PersonName != null)
                    {
                        return pi.Inn;
                    }
                }
                else if (info is DP_UVUTOCH.v1_03.CompanyInfo)
                {
                    DP_UVUTOCH.v1_03.CompanyInfo ci = (DP_UVUTOCH.v1_03.CompanyInfo)info;
                    return ci.Inn;
                }
                return String.Empty;
            }
        }

        /// <summary>
        /// Only companies carry a KPP. Persons and other subtypes get an empty string, which makes
        /// the caller leave out the " КПП" part.
        /// </summary>
        private String GetCompanyKppFromContragentInfo(DP_UVUTOCH.v1_03.AbstractEdoMemberInfo info)
        {
            if (info == null || info == null)
                return String.Empty;
            else if (info is DP_UVUTOCH.v1_03.CompanyInfo)
            {
                DP_UVUTOCH.v1_03.CompanyInfo ci = (DP_UVUTOCH.v1_03.CompanyInfo)info;
                return ci.Kpp;
            }
            return String.Empty;
        }
    }
}
