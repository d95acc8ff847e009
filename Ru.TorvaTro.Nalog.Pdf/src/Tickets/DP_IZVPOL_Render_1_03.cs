using System;

using Ru.TorvaTro.Nalog.DP_IZVPOL;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using Document = MigraDocCore.DocumentObjectModel.Document;
using MigraDocCore.Rendering;

using Ru.TorvaTro.Nalog.DP_IZVPOL.v1_03;
using Ru.TorvaTro.Xml;


namespace Ru.TorvaTro.Nalog.Pdf.Tickets
{
    /// <summary>
    /// Описывает реализацию визуализации файла квитанции юридическому лицу для формата 1.03
    /// </summary>
    public class DP_IZVPOL_Render_1_03 : AbstractRender
    {
        /// <summary>
        /// Элемент корневого xml, служит как контейнер для всех данных xml-документа
        /// </summary>
        private DP_IZVPOL_v1_03 izv = null;

        /// <summary>
        /// Секция квитанции
        /// </summary>
        private Section section = null;

        /// <summary>
        /// Информация о конечном документе 
        /// </summary>
        private readonly string baseDoc = null;
        /// <summary>
        /// Наименование квитанции в формате DP_PVD и так далее
        /// </summary>
        private readonly string docTypeName = null;

        /// <summary>
        /// The renderer builds the whole document in the constructor, so a new instance is needed
        /// for each notice and sign pair.
        /// </summary>
        public DP_IZVPOL_Render_1_03(byte[] xml, byte[] sign, ClientData clientData, string baseDoc, string docTypeName)
            : base(xml, sign, clientData, baseDoc)
        {
            // The notice is deserialized before CreateDocument runs, because CreateInfoTicket and
            // FillSigner read izv.
            this.izv = Ru.TorvaTro.Xml.Util.DeserializeXmlToClass<DP_IZVPOL_v1_03>(xml);

            // Both fields must be set before CreateDocument, because CreateHeader reads
            // docTypeName and CreateBaseDocBlock reads baseDoc.
            this.baseDoc = baseDoc;
            this.docTypeName = docTypeName;
            CreateDocument();
        }

        /// <summary>
        /// Создает пустой документ МигдраДок, инициализирует его, добавляет стили
        /// </summary>
        private void CreateDocument()
        {
            // Создаем пустой документ
            this.document = new Document();
            // The title is fixed for every notice, whatever docTypeName is printed on the page.
            this.document.Info.Title = "IZVPOL";
            this.document.Info.Author = "";

            // Определяем стили документов 
            this.DefineStyles();

            // Создаем новую секцию в документе
            this.CreateSection();

            // Заполняет шапку квитанции
            this.CreateHeader();

            // Заполняет данные об извещении
            this.CreateInfoTicket();

            // Создает блок ЭП
            this.CreateESignatureBlock();

            // Создает блок информации о титуле (конечном документе)
            this.CreateBaseDocBlock();
        }

        /// <summary>
        /// Определяет стили
        /// </summary>
        private void DefineStyles()
        {
            // Устанавливаем шрифт документа по умолчанию
            Style style = document.Styles["Normal"];
            // Every style below is derived from Normal, so changing Normal's font affects all of
            // them unless a style sets its own value.
            style.Font.Name = "Times New Roman";
            style.Font.Size = 10;
            style.Font.Bold = false;
            style.Font.Italic = false;

            // Устанавливаем стиль для заголовка
            style = document.Styles.AddStyle("GosHeader", "Normal");
            style.Font.Name = "Times New Roman";
            style.Font.Size = 8;
            style.Font.Bold = false;
            style.Font.Italic = false;

            // Устанавливаем стиль для таблицы
            style = document.Styles.AddStyle("Table", "Normal");
            style.Font.Name = "Times New Roman";
            style.Font.Size = 11;
            style.Font.Bold = false;
            style.Font.Italic = false;

            // Устанавливаем стиль для полужирного шрифта таблицы
            style = document.Styles.AddStyle("TableBold", "Normal");
            style.Font.Name = "Times New Roman";
            style.Font.Size = 12;
            style.Font.Bold = true;
            style.Font.Italic = false;

            // Устанавливаем стиль для полужирного шрифта таблицы большего размера
            style = document.Styles.AddStyle("TableBoldSmall", "Normal");
            style.Font.Name = "Times New Roman";
            style.Font.Size = 13;
            style.Font.Bold = true;
            style.Font.Italic = false;

            // Устанавливаем стиль для шрифта таблицы меньшего размера
            style = document.Styles.AddStyle("TableSmall", "Normal");
            style.Font.Name = "Times New Roman";
            style.Font.Size = 6;
            style.Font.Bold = false;
            style.Font.Italic = false;

            // Стиль используется для обеспечения гарантированной высоты ячейки в одну строчку и меньше
            style = document.Styles.AddStyle("Table_1px", "Normal");
            style.Font.Name = "Times New Roman";
            // The tiny font size stops a row from growing taller than its cell content, for rows
            // meant to stay thinner than a line of text.
            style.Font.Size = 0.01;
            style.Font.Bold = false;
            style.Font.Italic = false;
        }

        /// <summary>
        /// Создает страницу
        /// </summary>
        private void CreateSection()
        {
            //Задаем формат для печати: Книжный А4
            section = document.AddSection();
            // On A4 the usable width is 210 mm minus the 15 mm and 10 mm side margins, which gives
            // 185 mm for tables and paragraphs.
            section.PageSetup.PageFormat = PageFormat.A4;
            section.PageSetup.Orientation = Orientation.Portrait;

            //Устанавливаем размер полей (слева/верху 15мм, справа/снизу 10мм)
            section.PageSetup.LeftMargin = "1.5cm";
            section.PageSetup.TopMargin = "1.5cm";
            section.PageSetup.RightMargin = "1.0cm";
            section.PageSetup.BottomMargin = "1.0cm";
        }

        /// <summary>
        /// Создает шапку квитанции
        /// </summary>
        private void CreateHeader()
        {
            // Only null is rejected; an empty name passes and produces an empty centered heading.
            if (docTypeName == null)
                throw new ArgumentException("Передано пустое имя квитанции");

            Paragraph paragraph = section.AddParagraph("Визуализация электронного документа");
            paragraph.Format.Alignment = ParagraphAlignment.Right;
            paragraph.Style = "Table";
            section.AddParagraph();
            // ToUpper uses the current culture, so the heading depends on the thread culture.
            section.AddParagraph(docTypeName.ToUpper()).Format.Alignment = ParagraphAlignment.Center;
            section.AddParagraph(string.Empty);
        }

        /// <summary>
        /// Заполняет данные об извещении.
        /// </summary>
        private void CreateInfoTicket()
        {
            //Создаем пустую строку под шапкой
            this.section.AddParagraph();

            //Создаем таблицу размеченными колонками
            Table table = this.section.AddTable();
            table.Style = "Table";
            table.Comment = "mainTable";
            table.Borders.Visible = false;
            // Column 0 is an empty 1.5 cm indent. All text goes into column 1, which is 15.5 cm
            // wide, giving a total of 17 cm within the 18.5 cm usable width.
            table.Rows.LeftIndent = 0;
            table.AddColumn("1.5cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("15.5cm").Format.Alignment = ParagraphAlignment.Left;

            //Создаем пустую строку
            Row row = table.AddRow();

            //Создаем пустую строку 
            row = table.AddRow();
            // TableSmall rows with no content act as narrow spacers between the data lines.
            row.Style = "TableSmall";

            //Создаем строку с данными об организации
            row = table.AddRow();
            row.Format.Alignment = ParagraphAlignment.Center;

            // Without a member item the row still gets an empty paragraph, so its bottom border
            // still draws the blank line to fill in.
            if (this.izv.Document.EdoMemberInfo.Item != null)
            {
                // The null from the ternary becomes an empty string in the concatenation. Example:
                // "Romashka, ИНН 7701000000 КПП 770101001, ИД ЭДО x" with a КПП, and "…, ИНН
                // 7701000000, ИД ЭДО x" without one.
                row[1].AddParagraph(
                    GetCompanyNameFromContragentInfo(this.izv.Document.EdoMemberInfo.Item) + ", " +
                    "ИНН " + GetCompanyInnFromContragentInfo(this.izv.Document.EdoMemberInfo.Item) +
                    (!string.IsNullOrEmpty(GetCompanyKppFromContragentInfo(this.izv.Document.EdoMemberInfo.Item)) ? // КПП может отсутствовать
                        " КПП " + GetCompanyKppFromContragentInfo(this.izv.Document.EdoMemberInfo.Item) :
                        null) +
                    ", ИД ЭДО " + this.izv.Document.EdoMemberInfo.Id
                    );
            }
            else
            {
                row[1].AddParagraph();
            }

            // The bottom border underlines the value, and the caption row below it names the
            // field.
            row[1].Borders.Bottom.Visible = true;

            //Создаем строку с подписью к данным об организации
            row = table.AddRow();
            row.Style = "TableSmall";
            row.Format.Alignment = ParagraphAlignment.Center;
            row[1].AddParagraph("(наименование организации, ИНН/КПП; ФИО индивидуального предпринимателя (физического лица), ИНН (при наличии); идентификатор участника ЭДО)");

            // Создаем пустую строку 
            row = table.AddRow();
            row.Style = "TableSmall";

            //Создаем строку 1 часть текста
            row = table.AddRow();
            // ReceiptTime has its dots replaced by colons, for example "14.05.30" becomes
            // "14:05:30". ReceiptDate is printed as stored.
            row[1].AddParagraph(
                "настоящим документом подверждает, что " + this.izv.Document.NotificationInfo.ReceiptDate + " " +
                "в " + this.izv.Document.NotificationInfo.ReceiptTime.Replace('.', ':') + " был получен электронный документ в файле: "
                );

            // Создаем пустую строку
            row = table.AddRow();
            row.Style = "TableSmall";

            //Создаем строку с данными о названии файла
            row = table.AddRow();
            row.Format.Alignment = ParagraphAlignment.Center;
            row[1].AddParagraph(this.izv.Document.NotificationInfo.ReceiptFileInfo.FileName);
            row[1].Borders.Bottom.Visible = true;

            //Создаем строку с подписью к данным о названии файла
            row = table.AddRow();
            row.Style = "TableSmall";
            row.Format.Alignment = ParagraphAlignment.Center;
            row[1].AddParagraph("(наименование файла)");

            // Создаем пустую строку 
            row = table.AddRow();
            row.Style = "TableSmall";

            //Создаем строку 2 часть текста
            row = table.AddRow();
            row[1].AddParagraph("Отправитель документа:");

            //Создаем строку с данными об организации-отправителя
            row = table.AddRow();
            row.Format.Alignment = ParagraphAlignment.Center;
            // Unlike the recipient row, there is no check on the sender item here. A null item
            // gives an empty name and ИНН, but the labels are still printed.
            row[1].AddParagraph(
                    GetCompanyNameFromContragentInfo(this.izv.Document.DocumentSender.Item) + ", " +
                    "ИНН " + GetCompanyInnFromContragentInfo(this.izv.Document.DocumentSender.Item) +
                    (!string.IsNullOrEmpty(GetCompanyKppFromContragentInfo(this.izv.Document.DocumentSender.Item)) ? // КПП может отсутствовать
                        " КПП " + GetCompanyKppFromContragentInfo(this.izv.Document.DocumentSender.Item) :
                        null) +
                    ", ИД ЭДО " + this.izv.Document.DocumentSender.Id);
            row[1].Borders.Bottom.Visible = true;

            //Создаем строку с подписью к данным об организации-отправителя
            row = table.AddRow();
            row.Style = "TableSmall";
            row.Format.Alignment = ParagraphAlignment.Center;
            row[1].AddParagraph("(наименование организации, ИНН/КПП; ФИО индивидуального предпринимателя (физического лица), ИНН (при наличии); идентификатор участника ЭДО)");
        }

        /// <summary>
        /// Заполняет данные о квалифицированных сертификатах ЭП
        /// </summary>
        private void CreateESignatureBlock()
        {
            section.AddParagraph();
            section.AddParagraph();
            section.AddParagraph();

            Table table = section.AddTable();
            table.Style = "Table";
            table.Comment = "mainTable";
            table.Borders.Visible = false;
            table.Rows.LeftIndent = 0;
            // The signer block goes in column index 2, so it starts 11 cm from the left edge (9.5
            // cm + 1.5 cm). The other cells stay empty and borderless.
            table.AddColumn("9.5cm").Format.Alignment = ParagraphAlignment.Center;
            table.AddColumn("1.5cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("6.0cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("3.7cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("6.0cm").Format.Alignment = ParagraphAlignment.Left;

            Row row = table.AddRow();
            // Without the first signature part, the table keeps one empty row and no signer block
            // is drawn.
            if (pkcs7SignPart1 != null)
            {
                SignData signData = GetSignerNameAndTitle(pkcs7SignPart1);
                row[2].AddParagraph(FillSigner(signData)).Format.Alignment = ParagraphAlignment.Center;
                row[2].Borders.Visible = true;
            }
        }

        /// <summary>
        /// Формирует текст блока сведений о подписанте
        /// </summary>
        /// <param name="signRectangle">Данные подписи</param>
        private string FillSigner(SignData signRectangle)
        {
            // If the notice has no Signer element, an empty bordered cell is drawn, even when
            // signature data exists.
            if (izv.Document.Signer == null)
            {
                return string.Empty;
            }
            else
            {
                Ru.TorvaTro.Nalog.DP_IZVPOL.v1_03.Signer signerData = izv.Document.Signer;
                string sDolznost = signerData.Title;
                string sOGRN = signRectangle.Ogrn;
                string sInn = signRectangle.INN + "\r\n";

                // With a title, each item is on its own line: "Name\r\nTitle\r\nINN\r\nЭлектронная
                // подпись верна". Without a title, the ОГРН takes its place on its own line.
                string sDescription = string.IsNullOrEmpty(sDolznost) ? sOGRN + "\r\n" : sDolznost + "\r\n";

                return signerData.PersonName + "\r\n" + sDescription + sInn + "Электронная подпись верна";
            }
        }

        /// <summary>
        /// Заполняет данные о конечном документе.
        /// </summary>
        private void CreateBaseDocBlock()
        {
            // Если квитанция не содержит URL, то не отображаем ничего
            if (string.IsNullOrWhiteSpace(this.baseDoc))
                return;

            // Three empty paragraphs separate this block from the signature table above.
            section.AddParagraph();
            section.AddParagraph();
            section.AddParagraph();

            Paragraph para = section.AddParagraph("Квитанция на документ:");
            para.Format.Alignment = ParagraphAlignment.Center;

            para = section.AddParagraph(this.baseDoc);
            // The border is on the paragraph, so the underline spans the full section width, not
            // the text length.
            para.Format.Borders.Bottom.Visible = true;
            para.Format.Alignment = ParagraphAlignment.Center;
        }

        /// <summary>
        /// Метод возвращает название  контрагента из входящего параметра.
        /// </summary>
        /// <param name="info">Данные контрагента</param>
        private string GetCompanyNameFromContragentInfo(AbstractEdoMemberInfo info)
        {
            // A null member gives an empty string, so the caller still prints the labels around
            // it.
            if (info == null)
                return string.Empty;
            else
            {
                // Если ИП или  Физлицо возвращаем ФИО, Отчество будет null если оно не 
                // заполнено, выделенный код вернет корректное имя
                if (info is PersonInfo)
                {
                    PersonInfo personInfo = (PersonInfo)info;
                    // A person without PersonName falls through to the final empty return.
                    if (personInfo.PersonName != null)
                    {
                        return string.Format(
                            "{0} {1} {2}",
                            personInfo.PersonName.FamilyName,
                            personInfo.PersonName.Name, personInfo.PersonName.MiddleName);
                    }
                }
                else
                {
                    // Если юр лицо возвращаем его название
                    if (info is CompanyInfo)
                    {
                        CompanyInfo ci = (CompanyInfo)info;
                        return ci.OrgName;
                    }

                    // Если юр. лицо -  оператор ЭДО то возвращаем его название
                    // EdoOperatorInfo описывает расширенный формат для случая оператора ЭДО
                    if (info is EdoOperatorInfo)
                    {
                        EdoOperatorInfo eoi = (EdoOperatorInfo)info;
                        return eoi.OrgName;
                    }
                }

                // Any other member subtype returns an empty name.
                return string.Empty;
            }
        }

        /// <summary>
        /// Метод возвращает Инн контрагента из входящего параметра.
        /// </summary>
        /// <param name="info">Данные контрагента</param>
        private string GetCompanyInnFromContragentInfo(AbstractEdoMemberInfo info)
        {
            if (info == null)
                return string.Empty;
            else
            {
                // Если ИП или  Физлицо возвращаем его ИНН
                if (info is PersonInfo)
                {
                    var pi = (PersonInfo)info;
                    // The ИНН of a person is returned only when PersonName is present; otherwise
                    // it is empty even if Inn is set.
                    if (pi.PersonName != null)
                    {
                        return pi.Inn;
                    }
                }
                else
                {
                    // Если юр лицо возвращаем его ИНН
                    if (info is CompanyInfo)
                    {
                        var ci = (CompanyInfo)info;
                        return ci.Inn;
                    }

                    // Если юр. лицо -  оператор ЭДО то возвращаем его ИНН
                    if (info is EdoOperatorInfo)
                    {
                        var eoi = (EdoOperatorInfo)info;
                        return eoi.Inn;
                    }
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Метод возвращает КПП контрагента из входящего параметра.
        /// </summary>
        /// <param name="info">Данные контрагента</param>
        private string GetCompanyKppFromContragentInfo(AbstractEdoMemberInfo info)
        {
            if (info == null || info == null)
                return string.Empty;
            else if (info is CompanyInfo)
            {
                var ci = (CompanyInfo)info;
                return ci.Kpp;
            }
            else
                return string.Empty;
        }
    }
}
