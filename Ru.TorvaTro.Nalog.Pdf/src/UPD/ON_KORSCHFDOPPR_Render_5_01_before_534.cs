/*
 * Builds a MigraDoc document that renders a corrective invoice as a landscape A4 form. The invoice
 * comes from the part 1 XML; the buyer's part 2 XML and both signatures are optional. The
 * constructor deserializes both parts and then calls CreateDocument, which defines the styles,
 * runs CreatePage and then FillContent. CreatePage adds every table of the form to a single
 * section in page order and fills their fixed captions, the buyer's data and the signature stamps.
 * FillContent then adds rows to three of those tables (upd, header, table), which stay at the
 * positions CreatePage gave them. So korschf and part2 must be set before CreatePage runs, and
 * CreatePage must run before FillContent. While it renders goods, FillContent overwrites some
 * excise and VAT marker objects in the deserialized model with 0m.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Text;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Shapes;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.Rendering;
using PdfSharpCore;
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;
using PdfSharpCore.Pdf.IO;
using Ru.TorvaTro.Nalog;
using Ru.TorvaTro.Xml;


using SignerFL = Ru.TorvaTro.Nalog.ON_KORSCHFDOPPOK.SignerFL;

namespace Ru.TorvaTro.Nalog.Pdf.UPD
{
    /// <summary>
    /// Renderer for one corrective-invoice layout. The document, pkcs7SignPart1 and pkcs7SignPart2
    /// fields and the helpers GetSignerNameAndTitle and DashToEmptyString come from AbstractRender.
    /// </summary>
    public class ON_KORSCHFDOPPR_Render_5_01_before_534 : AbstractRender
    {
        /// <summary>
        /// Deserialized part 1 (the seller's invoice). Every section of the form reads it, so it
        /// must be set before CreateDocument runs.
        /// </summary>
        private ON_KORSCHFDOPPR.ON_KORSCHFDOPPR_5_01 korschf = null;
        /// <summary>
        /// Deserialized part 2 (the buyer's response). It stays null when no part 2 XML was passed.
        /// The buyer blocks in CreatePage test it, or its links, before reading fields from it.
        /// </summary>
        private ON_KORSCHFDOPPOK.ON_KORSCHFDOPPOK_5_01 part2 = null;

        // Основная таблица для форм документов счетов-фактур на аванс (задаток) 
        // и в счетах-фактурах в частичной оплату
        private Table upd = null;

        // Основная таблица
        private Table table = null;

        // Шапка таблицы - строки 1, 1А, 2, 3, 3а
        private Table header = null;

        private bool isPrepaid = false;

        //
        // Конструктор
        //
        public ON_KORSCHFDOPPR_Render_5_01_before_534(byte[] xml_part1, byte[] signature_part1, byte[] xml_part2, byte[] signature_part2, ClientData clientData)
            : base(xml_part1, signature_part1, xml_part2, signature_part2, clientData)
        {
            // Deserializes before CreateDocument, because CreatePage reads
            // korschf.Document.Function on its first row and fails if korschf is not set.
            korschf = Util.DeserializeXmlToClass<ON_KORSCHFDOPPR.ON_KORSCHFDOPPR_5_01>(xml_part1);
            // Without buyer XML, part2 stays null and the buyer's signer, agreement details, date
            // and organization name are left blank in the form.
            if (xml_part2 != null)
                part2 = Util.DeserializeXmlToClass<ON_KORSCHFDOPPOK.ON_KORSCHFDOPPOK_5_01>(xml_part2);
            // The complete layout is built inside the constructor, so the instance holds a
            // finished document as soon as it is constructed.
            CreateDocument();
        }

        /// <summary>
        /// The order is required. Styles must exist before paragraphs refer to "Sign" or "Table" by
        /// name. CreatePage creates the section and the upd, header and table objects that
        /// FillContent later appends rows to, so calling FillContent first would hit null tables.
        /// </summary>
        private void CreateDocument()
        {
            // Создаем новый документ MigraDoc
            document = new Document();
            // Only the title and an empty author are set as document metadata.
            document.Info.Title = "ON_KORSCHFDOPPR";
            document.Info.Author = "";

            // Определяет стили в MigraDoc.
            DefineStyles();

            // Создает страницу в документе для содержимого документа.
            CreatePage();

            // Заполнистиль страницы документами.
            FillContent();
        }

        /// <summary>
        /// Определяет стили, используемые в MigraDoc документе.
        /// </summary>
        private void DefineStyles()
        {
            // Получаем стиль, который соответствует абзацам
            Style style = this.document.Styles["Normal"];

            // Устанавливаем стили, шрифтов для использования Абзац стиля.
            style.Font.Name = "Times New Roman";
            // Normal is the 8 pt base style. Sign, Table and the UnderLine_* styles are created
            // with Normal as their base, so they inherit from it whatever they do not override.
            style.Font.Size = Unit.FromPoint(8);
            style.Font.Bold = false;
            style.Font.Italic = false;


            // Sign is the 6 pt style used for the small captions under signature lines, for the
            // header notes and for the signature stamp text.
            style = this.document.Styles.AddStyle("Sign", "Normal");
            style.Font.Name = "Times New Roman";
            style.Font.Size = Unit.FromPoint(6);
            style.Font.Bold = false;
            style.Font.Italic = false;


            // Table is a 10 pt style. The only shown use is the "Функция" paragraph in the
            // top-left cell of upd.
            style = this.document.Styles.AddStyle("Table", "Normal");
            style.Font.Name = "Times New Roman";
            style.Font.Size = Unit.FromPoint(10);
            style.Font.Bold = false;
            style.Font.Italic = false;

            // Заполняем под стиль в ячейке „Табуляторная точка“ на 4.5 см
            Style constantStyle = this.document.Styles.AddStyle("UnderLine_4_5", "Normal");
            // Each UnderLine_* style changes nothing but a single right-aligned tab stop at the
            // position named in the style.
            constantStyle.ParagraphFormat.AddTabStop("4.5cm", TabAlignment.Right);

            // Заполняем под стиль в ячейке „Табуляторная точка“ на 11.5 см
            constantStyle = this.document.Styles.AddStyle("UnderLine_11_5", "Normal");
            constantStyle.ParagraphFormat.AddTabStop("11.5cm", TabAlignment.Right);

            // Заполняем под стиль в ячейке „Табуляторная точка“ на 12.5 см
            constantStyle = this.document.Styles.AddStyle("UnderLine_12_5", "Normal");
            constantStyle.ParagraphFormat.AddTabStop("12.5cm", TabAlignment.Right);

            // Заполняем под стиль в ячейке „Табуляторная точка“ на 14.0 см
            constantStyle = this.document.Styles.AddStyle("UnderLine_14", "Normal");
            constantStyle.ParagraphFormat.AddTabStop("14.0cm", TabAlignment.Right);

            // Заполняем под стиль в ячейке „Табуляторная точка“ на 15.0 см
            constantStyle = this.document.Styles.AddStyle("UnderLine_15", "Normal");
            constantStyle.ParagraphFormat.AddTabStop("15.0cm", TabAlignment.Right);
        }

        /// <summary>
        /// Создает страницу в документе для содержимого документа.
        /// </summary>
        private void CreatePage()
        {
            // Everything goes into this one section. A4 landscape is 29.7 cm wide, and the 0.5 cm
            // side margins leave 28.7 cm. The upd and goods tables each sum to 28.0 cm of columns,
            // so they fit.
            Section section = document.AddSection();
            section.PageSetup.PageFormat = PageFormat.A4;
            section.PageSetup.Orientation = Orientation.Landscape;
            section.PageSetup.LeftMargin = "0.5cm";
            section.PageSetup.TopMargin = "0.75cm";
            section.PageSetup.RightMargin = "0.5cm";
            // A zero bottom margin lets content run to the bottom edge of the page.
            section.PageSetup.BottomMargin = "0.0cm";

            // Создание документа таблиц наверху каждой страницы.
            Paragraph currentPageBottom = null;
            // currentRow and currentCell are reused for every table below. Each block reassigns
            // them before use.
            Row currentRow = null;

            // upd is the top band. Column 0 (3.5 cm) forms a left strip, column 1 later receives
            // the invoice title in FillRows1_1a, and column 2 (14 cm) holds right-aligned notes.
            upd = section.AddTable();
            upd.AddColumn("3.5cm");
            upd.AddColumn("10.5cm");
            upd.AddColumn("14.0cm");
            upd.Rows.LeftIndent = 0;
            upd.Borders.Color = Colors.Black;
            upd.Borders.Visible = false;
            // The border width and color only matter where a border is switched on, such as the
            // right border of cell 0 below. All other borders stay hidden.
            upd.Borders.Width = 0.25;

            currentRow = upd.AddRow();
            // A heading row is repeated by MigraDoc at the top of each page the table continues
            // onto.
            currentRow.HeadingFormat = true;

            Paragraph currentPageHead;
            Cell currentCell = currentRow.Cells[0];
            currentPageHead = currentCell.AddParagraph();
            currentPageHead.Style = "Table";
            currentPageHead.Format.Alignment = ParagraphAlignment.Left;
            // Function is formatted with ToString, so for an enum value the member name is
            // printed.
            currentPageHead.AddText(String.Format("Функция: {0}", korschf.Document.Function.ToString()));
            // MergeDown = 2 makes the "Функция" cell span rows 0 to 2, the three note rows. Its
            // right border draws the vertical line of the left strip.
            currentRow[0].MergeDown = 2;
            currentRow[0].Borders.Right.Visible = true;

            // The cell is taken from row 0 before row 1 is added, so the first note
            // ("Визуализация…") lands in row 0, column 2, and the row just added is used only for
            // the next note.
            currentCell = currentRow.Cells[2];
            currentRow = upd.AddRow();

            currentPageHead = currentCell.AddParagraph();
            currentPageHead.Style = "Sign";
            currentPageHead.Format.Alignment = ParagraphAlignment.Right;
            currentPageHead.AddText("Визуализация электронного документа");

            // The second note goes into row 1, column 2.
            currentCell = currentRow.Cells[2];
            currentPageHead = currentCell.AddParagraph();
            currentPageHead.Style = "Sign";
            currentPageHead.Format.Alignment = ParagraphAlignment.Right;
            currentPageHead.AddText("в соответствии с приказом ФНС России");

            // The third row carries the last note. Together with the two above it fills the height
            // that the "Функция" cell spans.
            currentRow = upd.AddRow();
            currentCell = currentRow.Cells[2];
            currentPageHead = currentCell.AddParagraph();
            currentPageHead.Style = "Sign";
            currentPageHead.Format.Alignment = ParagraphAlignment.Right;
            currentPageHead.AddText("от 13.04.16 № ММВ-7-15/189@");

            // 1-3 rows - самый верх документа
            header = section.AddTable();
            // The header table has a 3.5 cm strip and a 23.6 cm block. FillRows2_7 adds its only
            // row, with the seller, buyer and currency lines.
            header.AddColumn("3.5cm");
            header.AddColumn("23.6cm");
            header.Rows.LeftIndent = 0;

            // The goods table sits here in page order. Its three heading rows are built now; the
            // rows for goods and totals are appended by FillContent after all later tables already
            // exist, and they still render in this position.
            table = section.AddTable();
            table.Style = "Normal";
            table.Borders.Color = Colors.Black;
            table.Borders.Width = 0.25;
            table.Rows.LeftIndent = 0;

            // Before you can add a row, you must define the columns
            table.AddColumn("1.0cm").Format.Alignment = ParagraphAlignment.Left; //1
            // Thirteen columns, indexes 0 to 12, totalling 28.0 cm. The indexes used in the cell
            // code below are these positions, not the form labels printed in the third heading
            // row.
            table.AddColumn("2.5cm").Format.Alignment = ParagraphAlignment.Left; //2
            table.AddColumn("4.0cm").Format.Alignment = ParagraphAlignment.Left; //3
            table.AddColumn("3.5cm").Format.Alignment = ParagraphAlignment.Left; //4
            table.AddColumn("1.0cm").Format.Alignment = ParagraphAlignment.Left; //4a
            table.AddColumn("1.5cm").Format.Alignment = ParagraphAlignment.Left; //5
            table.AddColumn("1.5cm").Format.Alignment = ParagraphAlignment.Left; //5a
            table.AddColumn("2.5cm").Format.Alignment = ParagraphAlignment.Left; //6
            table.AddColumn("2.5cm").Format.Alignment = ParagraphAlignment.Left; //7
            table.AddColumn("2.0cm").Format.Alignment = ParagraphAlignment.Left; //8
            table.AddColumn("1.5cm").Format.Alignment = ParagraphAlignment.Left; //9
            table.AddColumn("2.0cm").Format.Alignment = ParagraphAlignment.Left; //10
            table.AddColumn("2.5cm").Format.Alignment = ParagraphAlignment.Left; //11

            // First heading row. Most cells use MergeDown = 1 to cover both caption rows. The unit
            // caption instead spans columns 4 and 5 with MergeRight, and its two sub-captions sit
            // in the second row.
            currentRow = table.AddRow();
            currentRow.HeadingFormat = true;
            currentRow.Format.Alignment = ParagraphAlignment.Left;

            currentRow.Cells[0].AddParagraph("№ п/п");
            currentRow.Cells[0].Format.Alignment = ParagraphAlignment.Left;
            currentRow.Cells[0].VerticalAlignment = VerticalAlignment.Top;
            currentRow.Cells[0].MergeDown = 1;

            currentRow.Cells[1].AddParagraph("Код товара/ работ, услуг");
            currentRow.Cells[1].Format.Alignment = ParagraphAlignment.Left;
            currentRow.Cells[1].VerticalAlignment = VerticalAlignment.Top;
            currentRow.Cells[1].MergeDown = 1;

            currentRow.Cells[2].AddParagraph("Наименование товара (описание выполненных работ, оказанных услуг), имущественного права");
            currentRow.Cells[2].Format.Alignment = ParagraphAlignment.Left;
            currentRow.Cells[2].VerticalAlignment = VerticalAlignment.Top;
            currentRow.Cells[2].MergeDown = 1;

            currentRow.Cells[3].AddParagraph("Показатели в связи с изменением стоимости отгруженных товаров (выполненных работ, оказанных услуг), переданных имущественных прав");
            currentRow.Cells[3].Format.Alignment = ParagraphAlignment.Left;
            currentRow.Cells[3].VerticalAlignment = VerticalAlignment.Top;
            currentRow.Cells[3].MergeDown = 1;

            currentRow.Cells[4].AddParagraph("Единица измерения");
            currentRow.Cells[4].Format.Alignment = ParagraphAlignment.Center;
            // Because cell 4 spans cell 5, nothing is written to cell 5 of this row. The next
            // label goes to cell 6.
            currentRow.Cells[4].MergeRight = 1;

            // The hyphens inside words such as "Коли-чество" are part of the printed text and
            // break the long words in the narrow cells.
            currentRow.Cells[6].AddParagraph("Коли-чество (объем)");
            currentRow.Cells[6].Format.Alignment = ParagraphAlignment.Left;
            currentRow.Cells[6].VerticalAlignment = VerticalAlignment.Top;
            currentRow.Cells[6].MergeDown = 1;

            currentRow.Cells[7].AddParagraph("Цена (тариф) за единицу измерения");
            currentRow.Cells[7].Format.Alignment = ParagraphAlignment.Left;
            currentRow.Cells[7].VerticalAlignment = VerticalAlignment.Top;
            currentRow.Cells[7].MergeDown = 1;

            currentRow.Cells[8].AddParagraph("Стоимость товаров (работ, услуг), имущест-венных прав без налога - всего");
            currentRow.Cells[8].Format.Alignment = ParagraphAlignment.Left;
            currentRow.Cells[8].VerticalAlignment = VerticalAlignment.Top;
            currentRow.Cells[8].MergeDown = 1;

            currentRow.Cells[9].AddParagraph("В том числе сумма акциза");
            currentRow.Cells[9].Format.Alignment = ParagraphAlignment.Left;
            currentRow.Cells[9].VerticalAlignment = VerticalAlignment.Top;
            currentRow.Cells[9].MergeDown = 1;

            currentRow.Cells[10].AddParagraph("Нало-говая ставка");
            currentRow.Cells[10].Format.Alignment = ParagraphAlignment.Left;
            currentRow.Cells[10].VerticalAlignment = VerticalAlignment.Top;
            currentRow.Cells[10].MergeDown = 1;

            currentRow.Cells[11].AddParagraph("Сумма налога");
            currentRow.Cells[11].Format.Alignment = ParagraphAlignment.Left;
            currentRow.Cells[11].VerticalAlignment = VerticalAlignment.Top;
            currentRow.Cells[11].MergeDown = 1;

            currentRow.Cells[12].AddParagraph("Стоимость товаров (работ, услуг), имущест-венных прав с налогом - всего");
            currentRow.Cells[12].Format.Alignment = ParagraphAlignment.Left;
            currentRow.Cells[12].VerticalAlignment = VerticalAlignment.Top;
            currentRow.Cells[12].MergeDown = 1;

            // The second heading row only fills cells 4 and 5. All other cells are covered by the
            // MergeDown of the row above.
            currentRow = table.AddRow();
            currentRow.HeadingFormat = true;
            currentRow.Format.Alignment = ParagraphAlignment.Left;

            currentRow.Cells[4].AddParagraph("код");
            currentRow.Cells[4].Format.Alignment = ParagraphAlignment.Left;
            currentRow.Cells[5].AddParagraph("условное обозна-чение (нацио-нальное)");
            currentRow.Cells[5].Format.Alignment = ParagraphAlignment.Left;

            // The third heading row prints the column designations (А, Б, 1, 1а, 2…9). All three
            // heading rows have HeadingFormat set, so the whole header repeats on each new page.
            currentRow = table.AddRow();
            currentRow.HeadingFormat = true;
            currentRow.Format.Alignment = ParagraphAlignment.Center;

            currentRow.Cells[0].AddParagraph("А");
            currentRow.Cells[1].AddParagraph("Б");
            currentRow.Cells[2].AddParagraph("1");
            currentRow.Cells[3].AddParagraph("1а");
            currentRow.Cells[4].AddParagraph("2");
            currentRow.Cells[5].AddParagraph("2a");
            currentRow.Cells[6].AddParagraph("3");
            currentRow.Cells[7].AddParagraph("4");
            currentRow.Cells[8].AddParagraph("5");
            currentRow.Cells[9].AddParagraph("6");
            currentRow.Cells[10].AddParagraph("7");
            currentRow.Cells[11].AddParagraph("8");
            currentRow.Cells[12].AddParagraph("9");

            //defines outside table borders 
            table.SetEdge(0, 0, 6, 2, Edge.Box, BorderStyle.Single, 0.75);

            Table tableForOf = null;
            // tableForOf is a spacer. Its only row is empty, and the right border of cell 0
            // continues the vertical line of the 3.5 cm left strip between the goods table and the
            // signature block.
            tableForOf = section.AddTable();
            tableForOf.Style = "Normal";
            tableForOf.Borders.Color = Colors.Black;
            tableForOf.Borders.Visible = false;
            tableForOf.Borders.Width = 0.25;
            tableForOf.Rows.LeftIndent = 0;

            // Before you can add a row, you must define the columns
            tableForOf.AddColumn("3.5cm").Format.Alignment = ParagraphAlignment.Left;//1
            tableForOf.AddColumn("20.0cm").Format.Alignment = ParagraphAlignment.Left;//1
            currentRow = tableForOf.AddRow();

            currentRow[0].Borders.Right.Visible = true;

            //defines outside table borders 
            table.SetEdge(0, 0, 6, 2, Edge.Box, BorderStyle.Single, 0.75);

            //////////row////////////////
            Table tablechief = null;
            // The head and chief accountant signature block has 12 columns totalling 28.5 cm. The
            // 0.5 cm columns are gaps between the underlined fields.
            tablechief = section.AddTable();
            tablechief.Style = "Normal";
            tablechief.Borders.Color = Colors.Black;
            tablechief.Borders.Visible = false;
            tablechief.Borders.Width = 0.25;
            tablechief.Rows.LeftIndent = 0;

            // Before you can add a row, you must define the columns
            tablechief.AddColumn("3.5cm").Format.Alignment = ParagraphAlignment.Left;//1
            tablechief.AddColumn("5.5cm").Format.Alignment = ParagraphAlignment.Left;//2
            tablechief.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;//3
            tablechief.AddColumn("2.0cm").Format.Alignment = ParagraphAlignment.Left;//4
            tablechief.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;//5
            tablechief.AddColumn("4.0cm").Format.Alignment = ParagraphAlignment.Left;//6
            tablechief.AddColumn("1.0cm").Format.Alignment = ParagraphAlignment.Left;//7
            tablechief.AddColumn("4.5cm").Format.Alignment = ParagraphAlignment.Left;//8
            tablechief.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;//9
            tablechief.AddColumn("2.0cm").Format.Alignment = ParagraphAlignment.Left;//10
            tablechief.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;//11
            tablechief.AddColumn("4.0cm").Format.Alignment = ParagraphAlignment.Left;//12

            currentRow = tablechief.AddRow();

            // The sheet count is printed as a blank to fill in. MergeDown = 1 lets this cell also
            // cover the caption row below.
            currentRow[0].AddParagraph("Документ составлен на _____ Листах");
            currentRow[0].Borders.Right.Visible = true;
            currentRow[0].MergeDown = 1;

            currentRow[1].AddParagraph("Руководитель организации или иное уполномоченное лицо");
            currentRow[1].Borders.Left.Visible = true;
            // Cells 3 and 5 show only a bottom border, which draws the signature and name lines
            // for the head of the organization.
            currentRow[3].Borders.Bottom.Visible = true;
            currentRow[5].Borders.Bottom.Visible = true;
            // The chief accountant's label starts at column 7. Its signature and name lines are
            // columns 9 and 11, mirroring columns 3 and 5.
            currentRow[7].AddParagraph("Главный бухгалтер или иное уполномоченное лицо");
            currentRow[9].Borders.Bottom.Visible = true;
            currentRow[11].Borders.Bottom.Visible = true;

            // The caption row puts "(подпись)" and "(ФИО)" in the same column indexes as the lines
            // above, so each caption sits under its line.
            currentRow = tablechief.AddRow();
            currentCell = currentRow.Cells[3];
            currentPageHead = currentCell.AddParagraph();
            currentPageHead.Style = "Sign";
            currentPageHead.Format.Alignment = ParagraphAlignment.Center;
            currentPageHead.AddText("(подпись)");

            currentCell = currentRow.Cells[5];
            currentPageHead = currentCell.AddParagraph();
            currentPageHead.Style = "Sign";
            currentPageHead.Format.Alignment = ParagraphAlignment.Center;
            currentPageHead.AddText("(ФИО)");

            currentCell = currentRow.Cells[9];
            currentPageHead = currentCell.AddParagraph();
            currentPageHead.Style = "Sign";
            currentPageHead.Format.Alignment = ParagraphAlignment.Center;
            currentPageHead.AddText("(подпись)");

            currentCell = currentRow.Cells[11];
            currentPageHead = currentCell.AddParagraph();
            currentPageHead.Style = "Sign";
            currentPageHead.Format.Alignment = ParagraphAlignment.Center;
            currentPageHead.AddText("(ФИО)");

            //////////row////////////

            Table tablechief2 = null;
            // The sole proprietor block uses 8 columns. The first six have the same widths as
            // tablechief, so its lines at columns 3 and 5 line up with the block above.
            tablechief2 = section.AddTable();
            tablechief2.Style = "Normal";
            tablechief2.Borders.Color = Colors.Black;
            tablechief2.Borders.Visible = false;
            tablechief2.Rows.LeftIndent = 0;

            // Before you can add a row, you must define the columns
            tablechief2.AddColumn("3.5cm").Format.Alignment = ParagraphAlignment.Left;//1
            tablechief2.AddColumn("5.5cm").Format.Alignment = ParagraphAlignment.Left;//2
            tablechief2.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;//3
            tablechief2.AddColumn("2.0cm").Format.Alignment = ParagraphAlignment.Left;//4
            tablechief2.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;//5
            tablechief2.AddColumn("4.0cm").Format.Alignment = ParagraphAlignment.Left;//6
            tablechief2.AddColumn("2.5cm").Format.Alignment = ParagraphAlignment.Left;//8
            tablechief2.AddColumn("10.0cm").Format.Alignment = ParagraphAlignment.Left;//12

            currentRow = tablechief2.AddRow();

            currentRow[1].AddParagraph("Индивидуальный предприниматель");
            currentRow[0].Borders.Right.Visible = true;
            currentRow[1].Borders.Left.Visible = true;
            currentRow[3].Borders.Bottom.Visible = true;
            currentRow[5].Borders.Bottom.Visible = true;
            // Column 7 (10 cm) is the line for the proprietor's registration certificate details.
            currentRow[7].Borders.Bottom.Visible = true;


            currentRow = tablechief2.AddRow();
            currentCell = currentRow.Cells[3];
            currentPageHead = currentCell.AddParagraph();
            currentPageHead.Style = "Sign";
            currentPageHead.Format.Alignment = ParagraphAlignment.Center;
            currentPageHead.AddText("(подпись)");
            // This bottom border on the caption row, together with the borders on cells 1 to 7 set
            // below, draws a rule under the captions that closes the signature area.
            currentRow.Cells[3].Borders.Bottom.Visible = true;

            currentCell = currentRow.Cells[5];
            currentPageHead = currentCell.AddParagraph();
            currentPageHead.Style = "Sign";
            currentPageHead.Format.Alignment = ParagraphAlignment.Center;
            currentPageHead.AddText("(ФИО)");

            currentCell = currentRow.Cells[7];
            currentPageHead = currentCell.AddParagraph();
            currentPageHead.Style = "Sign";
            currentPageHead.Format.Alignment = ParagraphAlignment.Center;
            currentPageHead.AddText("(реквизиты свидетельства о государственной регистрации индивидуального предпринимателя)");


            currentRow.Cells[1].Borders.Left.Visible = true;
            currentRow.Cells[0].Borders.Right.Visible = true;
            currentRow.Cells[1].Borders.Bottom.Visible = true;
            currentRow.Cells[2].Borders.Bottom.Visible = true;
            currentRow.Cells[3].Borders.Bottom.Visible = true;
            currentRow.Cells[4].Borders.Bottom.Visible = true;
            currentRow.Cells[5].Borders.Bottom.Visible = true;
            currentRow.Cells[6].Borders.Bottom.Visible = true;
            currentRow.Cells[7].Borders.Bottom.Visible = true;

            // SetEdge draws a 0.75 pt single box starting at column 0, row 0 of the goods table, 6
            // columns wide and 2 rows high. That frames the first two heading rows from "№ п/п"
            // through the unit sub-columns.
            table.SetEdge(0, 0, 6, 2, Edge.Box, BorderStyle.Single, 0.75);

            //////////row////////////

            Table tableforsfakt = null;
            // Shipping document reference block: an 8.5 cm label and a 20 cm underlined value.
            tableforsfakt = section.AddTable();
            tableforsfakt.Style = "Normal";
            tableforsfakt.Borders.Color = Colors.Black;
            tableforsfakt.Borders.Visible = false;
            tableforsfakt.Rows.LeftIndent = 0;

            // Before you can add a row, you must define the columns
            tableforsfakt.AddColumn("8.5cm").Format.Alignment = ParagraphAlignment.Left;//1
            tableforsfakt.AddColumn("20.0cm").Format.Alignment = ParagraphAlignment.Left;//2
            currentRow = tableforsfakt.AddRow();

            currentRow[0].AddParagraph("К передаточным (отгрузочным) документам");
            currentRow[1].Borders.Bottom.Visible = true;
            // ShippingDocumentsInfo is added directly, without NullToEmptyString, so an empty
            // value is not replaced by "-" here.
            currentRow[1].AddParagraph(korschf.Document.Action.ShippingDocumentsInfo);

            currentRow = tableforsfakt.AddRow();
            currentCell = currentRow.Cells[1];

            currentPageHead = currentCell.AddParagraph();
            currentPageHead.Style = "Sign";
            currentPageHead.Format.Alignment = ParagraphAlignment.Center;
            currentPageHead.AddText("(реквизиты передаточных (отгрузочных) документов, которыми были переданы товары, услуги, результаты работ, права)");
            //defines outside table borders 
            table.SetEdge(0, 0, 6, 2, Edge.Box, BorderStyle.Single, 0.75);

            //////////row////////////

            Table tableShipDoc = null;
            tableShipDoc = section.AddTable();
            tableShipDoc.Style = "Normal";
            tableShipDoc.Borders.Color = Colors.Black;
            tableShipDoc.Borders.Visible = false;
            tableShipDoc.Rows.LeftIndent = 0;

            // Before you can add a row, you must define the columns
            tableShipDoc.AddColumn("6.5cm").Format.Alignment = ParagraphAlignment.Left;//1
            tableShipDoc.AddColumn("22.0cm").Format.Alignment = ParagraphAlignment.Left;//2
            currentRow = tableShipDoc.AddRow();

            currentRow[0].AddParagraph("Основание изменения стоимости");
            currentRow[1].Borders.Bottom.Visible = true;
            // NullToEmptyString prints "-" when the reason for the cost change is null or empty.
            currentRow[1].AddParagraph(NullToEmptyString(korschf.Document.Action.OtherInfoChangeCost));

            currentRow = tableShipDoc.AddRow();
            currentCell = currentRow.Cells[1];

            currentPageHead = currentCell.AddParagraph();
            currentPageHead.Style = "Sign";
            currentPageHead.Format.Alignment = ParagraphAlignment.Center;
            currentPageHead.AddText("(реквизиты договора, соглашения, уведомления и др.)");


            // "Иные сведения" only gets an empty underlined field. No data is written to it.
            currentRow = tableShipDoc.AddRow();
            currentRow[0].AddParagraph("Иные сведения");
            currentRow[1].Borders.Bottom.Visible = true;


            currentRow = tableShipDoc.AddRow();
            currentCell = currentRow.Cells[1];

            currentPageHead = currentCell.AddParagraph();
            currentPageHead.Style = "Sign";
            currentPageHead.Format.Alignment = ParagraphAlignment.Center;
            currentPageHead.AddText("(ссылки на неотъемлемые приложения, сопутствующие документы, иные документы и т.п.)");

            //defines outside table borders 
            table.SetEdge(0, 0, 6, 2, Edge.Box, BorderStyle.Single, 0.75);


            //////////row////////////

            Table tableForOrg = null;
            // The closing block has 12 columns (27.2 cm). Columns 0 to 5 are the seller's half,
            // column 6 (0.2 cm) is the gap, and columns 7 to 11 are the buyer's half. In the rows
            // below, the right border of cell 5 plus the left border of cell 6 draw the vertical
            // divider between the halves.
            tableForOrg = section.AddTable();
            tableForOrg.Style = "Normal";
            tableForOrg.Borders.Color = Colors.Black;
            tableForOrg.Borders.Visible = false;
            tableForOrg.Borders.Width = 0.25;
            tableForOrg.Rows.LeftIndent = 0;

            // Before you can add a row, you must define the columns
            tableForOrg.AddColumn("3.5cm").Format.Alignment = ParagraphAlignment.Left;//1
            tableForOrg.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;//2
            tableForOrg.AddColumn("3.5cm").Format.Alignment = ParagraphAlignment.Left;//3
            tableForOrg.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;//4
            tableForOrg.AddColumn("5.0cm").Format.Alignment = ParagraphAlignment.Left;//5
            tableForOrg.AddColumn("1.0cm").Format.Alignment = ParagraphAlignment.Left;//6
            tableForOrg.AddColumn("0.2cm").Format.Alignment = ParagraphAlignment.Left;//7
            tableForOrg.AddColumn("3.5cm").Format.Alignment = ParagraphAlignment.Left;//8
            tableForOrg.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;//9
            tableForOrg.AddColumn("3.5cm").Format.Alignment = ParagraphAlignment.Left;//10
            tableForOrg.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;//11
            tableForOrg.AddColumn("5.0cm").Format.Alignment = ParagraphAlignment.Left;//12



            // The seller's heading spans columns 0 to 5. The buyer's side of the same row shows
            // the operation details from part 2.
            currentRow = tableForOrg.AddRow();
            currentRow[0].AddParagraph("Предлагаю изменить стоимость");
            currentRow[0].MergeRight = 5;

            // Each link in the chain is checked before it is read. When any of them is missing,
            // the buyer cell stays empty but is still merged.
            if (part2 != null &&
                part2.Buyer != null &&
                part2.Buyer.Action != null &&
                part2.Buyer.Action.GoodsAggrement != null)
            {
                currentRow[7].AddParagraph(part2.Buyer.Action.GoodsAggrement.OperationDetails);
            }
            // The buyer's cell is merged across columns 7 to 11 whether or not text was written to
            // it.
            currentRow[7].MergeRight = 4;
            currentRow[5].Borders.Right.Visible = true;
            currentRow[6].Borders.Left.Visible = true;



            // In this row, bottom borders on cells 0, 2 and 4 (seller) and 7, 9 and 11 (buyer)
            // draw the lines for position, signature and name.
            currentRow = tableForOrg.AddRow();

            currentRow[0].Borders.Bottom.Visible = true;
            currentRow[2].Borders.Bottom.Visible = true;
            currentRow[4].Borders.Bottom.Visible = true;
            currentRow[7].Borders.Bottom.Visible = true;
            currentRow[9].Borders.Bottom.Visible = true;
            currentRow[11].Borders.Bottom.Visible = true;
            currentRow[5].Borders.Right.Visible = true;
            currentRow[6].Borders.Left.Visible = true;

            // Only the first buyer signer is rendered. Further entries in the array are ignored.
            if (part2 != null && part2.Buyer != null && part2.Buyer.Signer != null && part2.Buyer.Signer.Count() > 0)
            {
                var signer = part2.Buyer.Signer[0];

                ON_KORSCHFDOPPOK.FIO sFIO = null;
                string sName = string.Empty;
                // Which field holds the name depends on the signer type. Only SignerUL supplies a
                // title. For the other two types sName stays empty, so the position line receives
                // an empty paragraph.
                if (signer.Item is ON_KORSCHFDOPPOK.IndividualBusinessmanInfo)
                {
                    sFIO = ((ON_KORSCHFDOPPOK.IndividualBusinessmanInfo)signer.Item).FIO;
                }
                else if (signer.Item is SignerFL)
                {
                    sFIO = ((SignerFL)signer.Item).Fio;
                }
                else if (signer.Item is ON_KORSCHFDOPPOK.SignerUL)
                {
                    var item = (ON_KORSCHFDOPPOK.SignerUL)signer.Item;
                    sName = item.Title;
                    sFIO = item.Fio;

                }
                // Nothing is written when the matched type has no FIO or the signer type is none
                // of the three.
                if (sFIO != null)
                {
                    currentCell = currentRow[7];
                    // The title goes on the position line (column 7) and the name on the name line
                    // (column 11). The signature line (column 9) is left blank.
                    currentPageHead = currentCell.AddParagraph(sName);
                    currentCell = currentRow[11];
                    // String.Format prints a null part as empty text. For example, a FIO with no
                    // SecondName gives "LastName FirstName " with a trailing space.
                    currentPageHead = currentCell.AddParagraph(string.Format("{0} {1} {2}", sFIO.LastName, sFIO.FirstName, sFIO.SecondName));
                    currentPageHead.Format.Alignment = ParagraphAlignment.Center;
                }
            }

            // Captions under the lines of the previous row, on both halves, at the same column
            // indexes.
            currentRow = tableForOrg.AddRow();
            currentRow[5].Borders.Right.Visible = true;
            currentRow[6].Borders.Left.Visible = true;

            currentCell = currentRow.Cells[0];
            currentPageHead = currentCell.AddParagraph();
            currentPageHead.Style = "Sign";
            currentPageHead.Format.Alignment = ParagraphAlignment.Center;
            currentPageHead.AddText("(должность)");

            currentCell = currentRow.Cells[2];
            currentPageHead = currentCell.AddParagraph();
            currentPageHead.Style = "Sign";
            currentPageHead.Format.Alignment = ParagraphAlignment.Center;
            currentPageHead.AddText("(подпись)");

            currentCell = currentRow.Cells[4];
            currentPageHead = currentCell.AddParagraph();
            currentPageHead.Style = "Sign";
            currentPageHead.Format.Alignment = ParagraphAlignment.Center;
            currentPageHead.AddText("(ФИО)");


            currentCell = currentRow.Cells[7];
            currentPageHead = currentCell.AddParagraph();
            currentPageHead.Style = "Sign";
            currentPageHead.Format.Alignment = ParagraphAlignment.Center;
            currentPageHead.AddText("(должность)");

            currentCell = currentRow.Cells[9];
            currentPageHead = currentCell.AddParagraph();
            currentPageHead.Style = "Sign";
            currentPageHead.Format.Alignment = ParagraphAlignment.Center;
            currentPageHead.AddText("(подпись)");

            currentCell = currentRow.Cells[11];
            currentPageHead = currentCell.AddParagraph();
            currentPageHead.Style = "Sign";
            currentPageHead.Format.Alignment = ParagraphAlignment.Center;
            currentPageHead.AddText("(ФИО)");

            // Only the seller's half has the notification heading. The buyer's half of this row
            // stays empty apart from the divider.
            currentRow = tableForOrg.AddRow();
            currentRow[0].AddParagraph("Уведомляю об изменении стоимости");
            currentRow[0].MergeRight = 5;


            currentRow[5].Borders.Right.Visible = true;
            currentRow[6].Borders.Left.Visible = true;

            currentRow = tableForOrg.AddRow();
            currentRow[0].Borders.Bottom.Visible = true;
            currentRow[2].Borders.Bottom.Visible = true;
            currentRow[4].Borders.Bottom.Visible = true;
            currentRow[5].Borders.Right.Visible = true;
            currentRow[6].Borders.Left.Visible = true;


            currentRow = tableForOrg.AddRow();
            currentRow[5].Borders.Right.Visible = true;
            currentRow[6].Borders.Left.Visible = true;

            currentCell = currentRow.Cells[0];
            currentPageHead = currentCell.AddParagraph();
            currentPageHead.Style = "Sign";
            currentPageHead.Format.Alignment = ParagraphAlignment.Center;
            currentPageHead.AddText("(должность)");

            currentCell = currentRow.Cells[2];
            currentPageHead = currentCell.AddParagraph();
            currentPageHead.Style = "Sign";
            currentPageHead.Format.Alignment = ParagraphAlignment.Center;
            currentPageHead.AddText("(подпись)");

            currentCell = currentRow.Cells[4];
            currentPageHead = currentCell.AddParagraph();
            currentPageHead.Style = "Sign";
            currentPageHead.Format.Alignment = ParagraphAlignment.Center;
            currentPageHead.AddText("(ФИО)");

            // The buyer's half carries the date. "Дата" spans columns 7 and 8, and the underlined
            // value spans columns 9 and 10.
            currentRow[7].AddParagraph("Дата");
            currentRow[7].MergeRight = 1;
            currentRow[9].MergeRight = 1;
            currentRow[9].Borders.Bottom.Visible = true;

            // The date is printed as stored in part 2, with no parsing or reformatting.
            if (part2 != null &&
                part2.Buyer.Action != null &&
                part2.Buyer.Action.GoodsAggrement != null &&
                part2.Buyer.Action.GoodsAggrement.Date != null)
            {
                currentRow[9].AddParagraph(part2.Buyer.Action.GoodsAggrement.Date);
            }

            currentRow = tableForOrg.AddRow();
            currentRow[5].Borders.Right.Visible = true;
            currentRow[6].Borders.Left.Visible = true;

            currentRow = tableForOrg.AddRow();
            // Both halves repeat the same heading for the person responsible for the transaction
            // record. Their lines and captions follow in the next two rows.
            currentRow[0].AddParagraph("Ответственный за правильность оформления факта хозяйственной жизни");
            currentRow[0].MergeRight = 5;

            currentRow[7].AddParagraph("Ответственный за правильность оформления факта хозяйственной жизни");
            currentRow[7].MergeRight = 4;

            currentRow[5].Borders.Right.Visible = true;
            currentRow[6].Borders.Left.Visible = true;

            currentRow = tableForOrg.AddRow();
            currentRow[0].Borders.Bottom.Visible = true;
            currentRow[2].Borders.Bottom.Visible = true;
            currentRow[4].Borders.Bottom.Visible = true;

            currentRow[7].Borders.Bottom.Visible = true;
            currentRow[9].Borders.Bottom.Visible = true;
            currentRow[11].Borders.Bottom.Visible = true;
            currentRow[5].Borders.Right.Visible = true;
            currentRow[6].Borders.Left.Visible = true;

            currentRow = tableForOrg.AddRow();
            currentRow[5].Borders.Right.Visible = true;
            currentRow[6].Borders.Left.Visible = true;

            currentCell = currentRow.Cells[0];
            currentPageHead = currentCell.AddParagraph();
            currentPageHead.Style = "Sign";
            currentPageHead.Format.Alignment = ParagraphAlignment.Center;
            currentPageHead.AddText("(должность)");

            currentCell = currentRow.Cells[2];
            currentPageHead = currentCell.AddParagraph();
            currentPageHead.Style = "Sign";
            currentPageHead.Format.Alignment = ParagraphAlignment.Center;
            currentPageHead.AddText("(подпись)");

            currentCell = currentRow.Cells[4];
            currentPageHead = currentCell.AddParagraph();
            currentPageHead.Style = "Sign";
            currentPageHead.Format.Alignment = ParagraphAlignment.Center;
            currentPageHead.AddText("(ФИО)");


            currentCell = currentRow.Cells[7];
            currentPageHead = currentCell.AddParagraph();
            currentPageHead.Style = "Sign";
            currentPageHead.Format.Alignment = ParagraphAlignment.Center;
            currentPageHead.AddText("(должность)");

            currentCell = currentRow.Cells[9];
            currentPageHead = currentCell.AddParagraph();
            currentPageHead.Style = "Sign";
            currentPageHead.Format.Alignment = ParagraphAlignment.Center;
            currentPageHead.AddText("(подпись)");

            currentCell = currentRow.Cells[11];
            currentPageHead = currentCell.AddParagraph();
            currentPageHead.Style = "Sign";
            currentPageHead.Format.Alignment = ParagraphAlignment.Center;
            currentPageHead.AddText("(ФИО)");

            currentRow = tableForOrg.AddRow();
            // The compiling party's name spans columns 0 to 4 on the seller's side and 7 to 11 on
            // the buyer's side.
            currentRow[0].AddParagraph("Наименование экономического субъекта – составителя документа (в т.ч. комиссионера / агента)");
            currentRow[0].MergeRight = 4;

            currentRow[7].AddParagraph("Наименование экономического субъекта – составителя документа");
            currentRow[7].MergeRight = 4;

            currentRow[5].Borders.Right.Visible = true;
            currentRow[6].Borders.Left.Visible = true;

            currentRow = tableForOrg.AddRow();
            currentRow[0].AddParagraph();
            currentRow[0].MergeRight = 4;
            currentRow[0].Borders.Bottom.Visible = true;
            currentPageHead.Format.Alignment = ParagraphAlignment.Center;
            // The "{0}" format turns a null OrgNameSfaktCreator into empty text instead of
            // failing.
            currentPageHead = currentRow[0].AddParagraph(String.Format("{0}", korschf.Document.OrgNameSfaktCreator));
            currentPageHead.Format.Alignment = ParagraphAlignment.Center;

            if (part2 != null)
            {
                // The buyer's organization name is written only when part 2 was supplied. The
                // underline and merge below are applied either way.
                currentPageHead = currentRow[7].AddParagraph(string.Format("{0}", part2.Buyer.OrgNameDocExchCreator));
                currentPageHead.Format.Alignment = ParagraphAlignment.Center;
            }

            // An empty paragraph follows the name in the buyer cell and keeps its height when no
            // name was written.
            currentRow[7].AddParagraph();
            currentRow[7].MergeRight = 4;
            currentRow[7].Borders.Bottom.Visible = true;
            currentRow[5].Borders.Right.Visible = true;
            currentRow[6].Borders.Left.Visible = true;

            currentRow = tableForOrg.AddRow();
            currentRow[5].Borders.Right.Visible = true;
            currentRow[6].Borders.Left.Visible = true;

            currentCell = currentRow.Cells[0];
            currentPageHead = currentCell.AddParagraph();
            currentRow[0].MergeRight = 4;
            currentPageHead.Style = "Sign";
            currentPageHead.Format.Alignment = ParagraphAlignment.Center;
            currentPageHead.AddText("(может не заполняться при проставлении печати в М.П., может быть указан ИНН / КПП)");

            currentCell = currentRow.Cells[7];
            currentPageHead = currentCell.AddParagraph();
            currentRow[7].MergeRight = 4;
            currentPageHead.Style = "Sign";
            currentPageHead.Format.Alignment = ParagraphAlignment.Center;
            currentPageHead.AddText("(может не заполняться при проставлении печати в М.П., может быть указан ИНН / КПП)");

            currentRow = tableForOrg.AddRow();
            // The seal marks are placed at the start of each half, on the same row.
            currentRow[0].AddParagraph("М.П.");
            currentRow[0].MergeRight = 4;
            currentRow[7].AddParagraph("М.П.");
            currentRow[7].MergeRight = 4;

            // Runs after all tables exist, so its paragraph is appended to the section below
            // tableForOrg.
            currentPageBottom = FillInfoAboutAction(section, currentPageBottom);
            //////////row////////////
            currentRow = tableForOrg.AddRow();

            // The signature row is added to tableForOrg itself, so it shows inside that table
            // above any paragraph FillInfoAboutAction appended.
            int columnNum;

            // Column 3 merged with column 4 gives a 0.5 + 5.0 = 5.5 cm stamp under the seller's
            // half. Column 10 with column 11 gives the same width under the buyer's half.
            columnNum = 3;
            SetSignStamp(currentRow, columnNum, pkcs7SignPart1, true);

            columnNum = 10;
            // Part 2's signature is matched against the buyer's signer data, so isPart1 is false.
            SetSignStamp(currentRow, columnNum, pkcs7SignPart2, false);

        }

        /// <summary>
        /// Draws one signature stamp box. When there is no signature it returns at once and the row
        /// cells stay empty. Otherwise it merges the cell with its right neighbour, turns on all
        /// borders, gets the certificate data and asks the part-specific filler for the text, which
        /// may also shade the cell. If GetSignerNameAndTitle returns null, the box is still drawn,
        /// holding an empty Sign paragraph.
        /// </summary>
        void SetSignStamp(Row row, int columnNum, SignedCms pkcs7SignPart, bool isPart1)
        {
            if (pkcs7SignPart == null)
                return;

            row[columnNum].MergeRight = 1;
            row[columnNum].Borders.Visible = true;
            SignData signRectangle = GetSignerNameAndTitle(pkcs7SignPart);
            string stampStr = string.Empty;
            if (signRectangle != null)
            {
                if (isPart1)
                {
                    stampStr = FillSignerPart1(row, signRectangle, columnNum);
                }
                else
                {
                    stampStr = FillSignerPart2(row, signRectangle, columnNum);
                }
            }
            // The stamp text is added last, after a filler may have set the cell shading, and it
            // uses the small Sign style, centered.
            var par = row[columnNum].AddParagraph(stampStr);
            par.Style = "Sign";
            par.Format.Alignment = ParagraphAlignment.Center;
        }

        /// <summary>
        /// Adds a paragraph with the document's additional transaction info. When InfoAboutAction1
        /// is missing it adds nothing and returns the paragraph it was given. Otherwise it returns
        /// the new paragraph: a line break, then FileId, then each non-blank text value, all joined
        /// with no separators.
        /// </summary>
        private Paragraph FillInfoAboutAction(Section section, Paragraph paragraph)
        {
            if (korschf.Document.KorSFaktInfo.InfoAboutAction1 == null)
                return paragraph;

            paragraph = section.AddParagraph();
            // The leading line break separates this block from the table above it.
            paragraph.AddLineBreak();
            paragraph.Style = "Sign";
            if (!string.IsNullOrWhiteSpace(korschf.Document.KorSFaktInfo.InfoAboutAction1.FileId))
                paragraph.AddText(korschf.Document.KorSFaktInfo.InfoAboutAction1.FileId);

            // A present InfoAboutAction1 with no text infos still yields a paragraph containing
            // only the line break and any FileId.
            if (korschf.Document.KorSFaktInfo.InfoAboutAction1.TextInfos == null)
                return paragraph;

            foreach (ON_KORSCHFDOPPR.v5_01.TextInfo ti in korschf.Document.KorSFaktInfo.InfoAboutAction1.TextInfos)
            {
                // Null, empty and whitespace-only values are skipped, so they add no gaps.
                if (string.IsNullOrWhiteSpace(ti.Value))
                {
                    continue;
                }
                paragraph.AddText(ti.Value);
            }

            return paragraph;
        }

        /// <summary>
        /// Builds the seller's stamp text and checks the certificate against the first signer in
        /// part 1. For SignerUL only the full name is compared. For IndividualBusinessmanInfo the
        /// name, the INN (allowing a "00" prefix on either side) and the OGRN against
        /// GosRegRekvizits are compared. Every comparison ignores case. Any mismatch shades the
        /// stamp cell light pink. With no signers, or another signer type, nothing is compared and
        /// the cell is not shaded.
        /// </summary>
        private string FillSignerPart1(Row row, SignData signRectangle, int columnNum)
        {
            bool fioAndInnIsCorrect = true;
            string title = string.Empty;
            string ogrn = null;
            string innCheck = null;
            string signerShortInfo = null;
            if ((korschf.Document.Signers != null) && (korschf.Document.Signers.Length != 0))
            {
                var signerInfo = korschf.Document.Signers[0];
                if (signerInfo.Item is ON_KORSCHFDOPPR.v5_01.SignerUL)
                {
                    ON_KORSCHFDOPPR.v5_01.SignerUL signUL = (ON_KORSCHFDOPPR.v5_01.SignerUL)signerInfo.Item;
                    // The full name is built as "Last First Second" with single spaces, the same
                    // form used for the comparison with the certificate name. A null Fio yields
                    // null, which does not equal a non-null certificate name.
                    string fullName = signUL.Fio == null ? null : signUL.Fio.LastName + " " + signUL.Fio.FirstName + " " + signUL.Fio.SecondName;
                    if (!String.Equals(signRectangle.Name, fullName, StringComparison.OrdinalIgnoreCase))
                        fioAndInnIsCorrect = false;
                    innCheck = signUL.INN;
                    // The title line is added only for SignerUL. The INN is kept only to normalise
                    // the displayed value; it is not compared for this type.
                    title = signUL.Title + "\r\n";
                }
                else if (signerInfo.Item is ON_KORSCHFDOPPR.v5_01.IndividualBusinessmanInfo)
                {
                    ON_KORSCHFDOPPR.v5_01.IndividualBusinessmanInfo signIP = (ON_KORSCHFDOPPR.v5_01.IndividualBusinessmanInfo)signerInfo.Item;
                    string fullName = signIP.FIO == null ? null : signIP.FIO.LastName + " " + signIP.FIO.FirstName + " " + signIP.FIO.SecondName;
                    if (!String.Equals(signRectangle.Name, fullName, StringComparison.OrdinalIgnoreCase))
                        fioAndInnIsCorrect = false;
                    // The INN counts as equal when it matches exactly or differs only by a leading
                    // "00" on either side. For example, a document INN of 1234567890 and a
                    // certificate INN of 001234567890 pass.
                    if (!String.Equals(signRectangle.INN, signIP.INN, StringComparison.OrdinalIgnoreCase)
                        && !String.Equals(signRectangle.INN, "00" + signIP.INN, StringComparison.OrdinalIgnoreCase)
                        && !String.Equals("00" + signRectangle.INN, signIP.INN, StringComparison.OrdinalIgnoreCase))
                        fioAndInnIsCorrect = false;
                    if (!String.Equals(signRectangle.Ogrn, signIP.GosRegRekvizits, StringComparison.OrdinalIgnoreCase))
                        fioAndInnIsCorrect = false;
                    innCheck = signIP.INN;
                    // The OGRN line shows the certificate's value, not the one in the XML. It
                    // appears only for individual businessmen.
                    ogrn = "ОГРН: " + signRectangle.Ogrn + "\r\n";
                }
            }

            // Brings the displayed certificate INN into the document's form. For example, a
            // certificate INN of 001234567890 against a document INN of 1234567890 loses its first
            // two characters, and the opposite case gains "00". This modifies the SignData object.
            if (String.Equals(signRectangle.INN, "00" + innCheck, StringComparison.OrdinalIgnoreCase))
            {
                signRectangle.INN = signRectangle.INN.Remove(0, 2);
            }
            else if (String.Equals("00" + signRectangle.INN, innCheck, StringComparison.OrdinalIgnoreCase))
            {
                signRectangle.INN = "00" + signRectangle.INN;
            }

            // Stamp layout: name, date, then the optional title and OGRN lines (each a null or
            // empty string adds nothing), then INN, certificate serial number and a fixed
            // verification phrase.
            signerShortInfo = signRectangle.Name + "\r\n" +
                              signRectangle.Date + "\r\n" +
                              title +
                              ogrn +
                              "ИНН: " + signRectangle.INN + "\r\n" +
                              "S/N: " + signRectangle.CertificateNumber + "\r\n" +
                              "Электронная подпись верна";

            // The shading goes on the first cell of the merged pair, which covers the whole
            // visible stamp.
            if (!fioAndInnIsCorrect)
                row[columnNum].Shading.Color = Colors.LightPink;

            return signerShortInfo;
        }

        /// <summary>
        /// Buyer-side twin of FillSignerPart1. It checks the first signer in part 2 using the same
        /// rules and the same INN normalisation and builds the same stamp layout. It reads
        /// part2.Buyer without a null check, so it relies on SetSignStamp calling it only when a
        /// part 2 signature exists.
        /// </summary>
        private string FillSignerPart2(Row row, SignData signRectangle, int columnNum)
        {
            bool fioAndInnIsCorrect = true;
            string title = string.Empty;
            string ogrn = null;
            string innCheck = null;
            string signerShortInfo = null;
            if ((part2.Buyer.Signer != null) && (part2.Buyer.Signer.Length != 0))
            {
                var signerInfo = part2.Buyer.Signer[0];
                if (signerInfo.Item is ON_KORSCHFDOPPOK.SignerUL)
                {
                    ON_KORSCHFDOPPOK.SignerUL signUL = (ON_KORSCHFDOPPOK.SignerUL)signerInfo.Item;
                    string fullName = signUL.Fio == null ? null : signUL.Fio.LastName + " " + signUL.Fio.FirstName + " " + signUL.Fio.SecondName;
                    if (!String.Equals(signRectangle.Name, fullName, StringComparison.OrdinalIgnoreCase))
                        fioAndInnIsCorrect = false;
                    innCheck = signUL.INN;
                    title = signUL.Title + "\r\n";
                }
                else if (signerInfo.Item is ON_KORSCHFDOPPOK.IndividualBusinessmanInfo)
                {
                    ON_KORSCHFDOPPOK.IndividualBusinessmanInfo signIP = (ON_KORSCHFDOPPOK.IndividualBusinessmanInfo)signerInfo.Item;
                    string fullName = signIP.FIO == null ? null : signIP.FIO.LastName + " " + signIP.FIO.FirstName + " " + signIP.FIO.SecondName;
                    if (!String.Equals(signRectangle.Name, fullName, StringComparison.OrdinalIgnoreCase))
                        fioAndInnIsCorrect = false;
                    if (!String.Equals(signRectangle.INN, signIP.INN, StringComparison.OrdinalIgnoreCase)
                        && !String.Equals(signRectangle.INN, "00" + signIP.INN, StringComparison.OrdinalIgnoreCase)
                        && !String.Equals("00" + signRectangle.INN, signIP.INN, StringComparison.OrdinalIgnoreCase))
                        fioAndInnIsCorrect = false;
                    if (!String.Equals(signRectangle.Ogrn, signIP.GosRegRekvizits, StringComparison.OrdinalIgnoreCase))
                        fioAndInnIsCorrect = false;
                    innCheck = signIP.INN;
                    ogrn = "ОГРН: " + signRectangle.Ogrn + "\r\n";
                }
            }

            if (String.Equals(signRectangle.INN, "00" + innCheck, StringComparison.OrdinalIgnoreCase))
            {
                signRectangle.INN = signRectangle.INN.Remove(0, 2);
            }
            else if (String.Equals("00" + signRectangle.INN, innCheck, StringComparison.OrdinalIgnoreCase))
            {
                signRectangle.INN = "00" + signRectangle.INN;
            }

            signerShortInfo = signRectangle.Name + "\r\n" +
                              signRectangle.Date + "\r\n" +
                              title +
                              ogrn +
                              "ИНН: " + signRectangle.INN + "\r\n" +
                              "S/N: " + signRectangle.CertificateNumber + "\r\n" +
                              "Электронная подпись верна";

            if (!fioAndInnIsCorrect)
                row[columnNum].Shading.Color = Colors.LightPink;

            return signerShortInfo;
        }

        private void IsPrepaid()
        {
            foreach (ON_KORSCHFDOPPR.v5_01.GoodInfo good in korschf.Document.KorSfaktTableInfo.GoodInfos)
            {

            }
        }

        /// <summary>
        /// Fills the tables created by CreatePage: the title rows into upd, the party block into
        /// header, then one four-row block per good and two totals rows into the goods table.
        /// </summary>
        private void FillContent()
        {
            IsPrepaid();

            // Первыe строки с информацией об документе (1 и 1A)
            FillRows1_1a();

            // Заполняем шапку
            FillRows2_7();

            Row currentRow = null;
            // One OKEI lookup object serves every unit code in the loop.
            OKEI codeOkei = new OKEI();

            decimal total3 = 0;
            decimal total2 = 0;
            decimal total4 = 0;
            decimal total6 = 0;

            // total9 and total11 add up the increase and decrease of cost with VAT over all goods.
            // They only decide how the VAT cell of the totals rows is formatted.
            decimal total9 = 0;
            decimal total11 = 0;

            // GoodInfos must be non-null, because a foreach over a null array throws a
            // NullReferenceException.
            foreach (ON_KORSCHFDOPPR.v5_01.GoodInfo good in korschf.Document.KorSfaktTableInfo.GoodInfos)
            {
                // Each good takes four consecutive rows: А (before), Б (after), В (increase) and Г
                // (decrease). currentRow is А, and currentRow1, 2 and 3 are Б, В and Г.
                currentRow = table.AddRow();

                currentRow.VerticalAlignment = VerticalAlignment.Center;

                currentRow[0].AddParagraph(NullToEmptyString(good.RowNumber));
                // MergeDown = 3 covers the three rows added just below. Those rows must follow
                // immediately so the merged number, code and name cells line up with the four-row
                // block.
                currentRow[0].MergeDown = 3;

                // The goods code cell is merged over the block but gets no text.
                currentRow[1].MergeDown = 3;

                currentRow[2].AddParagraph(NullToEmptyString(good.Name));
                currentRow[2].MergeDown = 3;


                currentRow[3].AddParagraph("А (до изменения)");
                // Rows are added in the fixed order Б, В, Г. Because the В and Г labels come from
                // this order, swapping the AddRow calls would mislabel increase and decrease.
                Row currentRow1 = table.AddRow();
                currentRow1[3].AddParagraph("Б (после изменения)");
                Row currentRow2 = table.AddRow();
                currentRow2[3].AddParagraph("В (увеличение)");
                Row currentRow3 = table.AddRow();
                currentRow3[3].AddParagraph("Г (уменьшение)");

                // Before and after rows show their own unit codes. Unit data does not apply to the
                // increase and decrease rows, which get "X".
                currentRow[4].AddParagraph(NullToEmptyString(good.UnitCode));
                currentRow1[4].AddParagraph(NullToEmptyString(good.UnitCodeAfter));
                currentRow3[4].AddParagraph("X");
                currentRow2[4].AddParagraph("X");

                // Any non-empty unit code is labelled with its OKEI symbol. When there is no code,
                // NullToEmptyString prints "-".
                if (!String.IsNullOrEmpty(good.UnitCode))
                    currentRow[5].AddParagraph(codeOkei.GetUnitName(good.UnitCode));
                else
                    currentRow[5].AddParagraph(NullToEmptyString(good.UnitCode));

                if (!String.IsNullOrEmpty(good.UnitCodeAfter))
                    currentRow1[5].AddParagraph(codeOkei.GetUnitName(good.UnitCodeAfter));
                else
                    currentRow1[5].AddParagraph(NullToEmptyString(good.UnitCodeAfter));
                currentRow3[5].AddParagraph("X");
                currentRow2[5].AddParagraph("X");

                // NullToEmptyDecimal prints "-" for a zero count, so a zero quantity is shown as a
                // dash, not as 0.
                currentRow[6].AddParagraph(NullToEmptyDecimal(good.CountBefore));
                currentRow1[6].AddParagraph(NullToEmptyDecimal(good.CountAfter));

                // The value is after minus before. Its sign decides whether the В or the Г row
                // gets the number, and the other row gets "X". Equal counts put "X" in both. For
                // example, before 7 and after 10 gives 3 in row В.
                decimal differenceCount = this.Difference(good.CountAfter, good.CountBefore);

                if (differenceCount == 0)
                {
                    currentRow2[6].AddParagraph("X");
                    currentRow3[6].AddParagraph("X");
                }
                else if (differenceCount > 0)
                {
                    currentRow2[6].AddParagraph(NullToEmptyDecimal(differenceCount));
                    currentRow3[6].AddParagraph("X");
                }
                else
                {
                    currentRow2[6].AddParagraph("X");
                    // The negative difference is shown as a positive magnitude. For example,
                    // before 8 and after 5 puts 3 in row Г.
                    currentRow3[6].AddParagraph(NullToEmptyDecimal(differenceCount * (-1)));
                }

                // Prices are printed with two decimals, or "-" when zero. The change rows show "X"
                // in this column.
                currentRow[7].AddParagraph(NullToEmptyDecimalTwoDigitals(good.CostBefore));
                currentRow1[7].AddParagraph(NullToEmptyDecimalTwoDigitals(good.CostAfter));
                currentRow2[7].AddParagraph("X");
                currentRow3[7].AddParagraph("X");

                // Cost without tax is filled only when SummWithoutTaxes exists. When it is null,
                // all four cells of column 8 stay empty.
                ON_KORSCHFDOPPR.v5_01.Cost chk = good.SummWithoutTaxes;

                // шаг 8
                if (chk != null)
                {
                    // Before and after values always show a number, with zero as "0.00". Increase
                    // and decrease show "-" when zero, through NullToEmptyDecimalTwoDigitals.
                    currentRow[8].AddParagraph(ZeroIfNull(chk.CostBeforeChange));
                    currentRow1[8].AddParagraph(ZeroIfNull(chk.CostAfterChange));

                    currentRow2[8].AddParagraph(NullToEmptyDecimalTwoDigitals(chk.CostIncrease));
                    currentRow3[8].AddParagraph(NullToEmptyDecimalTwoDigitals(chk.CostDecrease));
                }


                // шаг 9
                if (good.ExciseBefore.Item is ON_KORSCHFDOPPR.v5_01.SummWithoutExcise &&
                    good.ExciseAfter.Item is ON_KORSCHFDOPPR.v5_01.SummWithoutExcise)
                {
                    currentRow2[9].AddParagraph("X");
                    currentRow3[9].AddParagraph("X");
                }
                else if (good.ExciseOther.ItemElementName == ON_KORSCHFDOPPR.v5_01.ItemChoiceType.Увеличение)
                {
                    // The unboxing cast requires Item to hold a boxed decimal. Any other type
                    // throws an InvalidCastException.
                    currentRow2[9].AddParagraph(DecimalToString((decimal)good.ExciseOther.Item));
                }
                else if (good.ExciseOther.ItemElementName == ON_KORSCHFDOPPR.v5_01.ItemChoiceType.Уменьшение)
                {
                    currentRow3[9].AddParagraph(DecimalToString((decimal)good.ExciseOther.Item));
                }

                if (good.ExciseBefore.Item is ON_KORSCHFDOPPR.v5_01.SummWithoutExcise)
                {
                    currentRow[9].AddParagraph("без акциза");//9
                    // The model's Item is overwritten with 0m after the text is written. From then
                    // on the deserialized object holds a number here instead of the marker.
                    good.ExciseBefore.Item = 0m;
                }
                else
                {
                    // A non-marker excise of zero prints "-", through NullToEmptyDecimal.
                    currentRow[9].AddParagraph(NullToEmptyDecimal((decimal)good.ExciseBefore.Item));//9
                }

                if (good.ExciseAfter.Item is ON_KORSCHFDOPPR.v5_01.SummWithoutExcise)
                {
                    currentRow1[9].AddParagraph("без акциза");
                    good.ExciseAfter.Item = 0m;
                }
                else
                {
                    currentRow1[9].AddParagraph(NullToEmptyDecimal((decimal)good.ExciseAfter.Item));//9
                }

                // TaxRateValueToString returns an empty string for any rate outside its switch.
                currentRow[10].AddParagraph(TaxRateValueToString(good.TaxRateBefore));//10
                currentRow1[10].AddParagraph(TaxRateValueToString(good.TaxRateAfter));
                currentRow2[10].AddParagraph("X");
                currentRow3[10].AddParagraph("X");

                if (good.TaxSummBefore.Item is ON_KORSCHFDOPPR.v5_01.VatWithoutValue)
                {
                    // VatWithoutValue prints as "0.00" rather than a dash. The model value is then
                    // replaced with 0m, as for excise.
                    currentRow[11].AddParagraph(DecimalTwoDigitals(0));
                    good.TaxSummBefore.Item = 0m;
                }
                else
                {
                    currentRow[11].AddParagraph(DecimalTwoDigitals((decimal)good.TaxSummBefore.Item));
                }

                if (good.TaxSummAfter.Item is ON_KORSCHFDOPPR.v5_01.VatWithoutValue)
                {
                    currentRow1[11].AddParagraph(DecimalTwoDigitals(0));
                    good.TaxSummAfter.Item = 0m;
                }
                else
                {
                    currentRow1[11].AddParagraph(DecimalTwoDigitals((decimal)good.TaxSummAfter.Item));
                }

                // cr and decr hold the formatted increase and decrease of cost with VAT: "-" when
                // CostWithVAT is missing or the amount is zero. The tax-difference cells below
                // reuse them, so they are computed before the null check.
                string cr = good.CostWithVAT == null ? "-" : NullToEmptyDecimalTwoDigitals(good.CostWithVAT.CostIncrease);
                string decr = good.CostWithVAT == null ? "-" : NullToEmptyDecimalTwoDigitals(good.CostWithVAT.CostDecrease);

                // When CostWithVAT is null, column 12 stays empty for all four rows and neither
                // total changes.
                if (good.CostWithVAT != null)
                {
                    currentRow[12].AddParagraph(ZeroIfNull(good.CostWithVAT.CostBeforeChange));//12
                    currentRow1[12].AddParagraph(ZeroIfNull(good.CostWithVAT.CostAfterChange));
                    currentRow2[12].AddParagraph(cr);
                    currentRow3[12].AddParagraph(decr);

                    total9 += good.CostWithVAT.CostIncrease;//9
                    total11 += good.CostWithVAT.CostDecrease;//11
                }

                // The tax difference goes into the В row when its choice is an increase and into
                // the Г row in every other case. The opposite row shows "-" if that side's
                // cost-with-VAT change is "-", and "0.00" otherwise. For example, an increase with
                // no cost decrease puts the amount in В and "-" in Г.
                if (good.TaxDifference.ItemElementName == ON_KORSCHFDOPPR.v5_01.ItemChoiceType.Увеличение)//8
                {
                    currentRow2[11].AddParagraph(NullToEmptyDecimalTwoDigitals(good.TaxDifference.Item));
                    currentRow3[11].AddParagraph(TaxCompareTotalCost(decr));
                }
                else
                {
                    currentRow2[11].AddParagraph(TaxCompareTotalCost(cr));
                    currentRow3[11].AddParagraph(NullToEmptyDecimalTwoDigitals(good.TaxDifference.Item));
                }

            }

            // Весь итоги увеличения
            currentRow = table.AddRow();
            // Increase totals row. Columns 0 and 1 are merged, and the label spans columns 2 to 7,
            // right-aligned, so the amounts line up under columns 8 to 12.
            currentRow.VerticalAlignment = VerticalAlignment.Center;

            currentRow[0].MergeRight = 1;
            currentRow[2].MergeRight = 5;
            currentRow[2].AddParagraph("Всего увеличение (сумма строк В)");
            currentRow[2].Format.Alignment = ParagraphAlignment.Right;
            // A missing TotalIncrease is printed as "-", through NullToEmptyDecimalTwoDigitals(0).
            if (korschf.Document.KorSfaktTableInfo.TotalIncrease == null)
                currentRow[8].AddParagraph(NullToEmptyDecimalTwoDigitals(0));//8
            else
                currentRow[8].AddParagraph(NullToEmptyDecimalTwoDigitals(korschf.Document.KorSfaktTableInfo.TotalIncrease.CostWithoutTax));//8
            currentRow[9].AddParagraph(NullToEmptyDecimalCrois(total2));//9
            currentRow[10].AddParagraph(NullToEmptyDecimalCrois(total4));//10
            // When some good has a positive cost-with-VAT increase, the total VAT is printed even
            // if it is zero ("0.00"). Otherwise a zero total prints "-". Both helpers print "-"
            // for a missing total or a VatWithoutValue marker.
            if (total9 > 0)
                currentRow[11].AddParagraph(DecimalTwoDigitalsVATIncrease(korschf.Document.KorSfaktTableInfo.TotalIncrease));
            else
                currentRow[11].AddParagraph(NullToEmptyDecimalTwoDigitalsVATTotalIncrease(korschf.Document.KorSfaktTableInfo.TotalIncrease));
            // The total cost with tax prints "-" when TotalIncrease is missing or its TotalCost is
            // zero.
            currentRow[12].AddParagraph(NullToEmptyDecimalTwoDigitalsIncrease(korschf.Document.KorSfaktTableInfo.TotalIncrease));//12

            // Весь итоги уменьшения
            currentRow = table.AddRow();

            // Decrease totals row, the mirror of the increase row. It uses TotalDecrease, and
            // total11 chooses the VAT format.
            currentRow.VerticalAlignment = VerticalAlignment.Center;

            currentRow[0].MergeRight = 1;
            currentRow[2].MergeRight = 5;
            currentRow[2].AddParagraph("Всего уменьшение (сумма строк Г)");
            currentRow[2].Format.Alignment = ParagraphAlignment.Right;
            if (korschf.Document.KorSfaktTableInfo.TotalDecrease == null)
                currentRow[8].AddParagraph(NullToEmptyDecimalTwoDigitals(0));//8
            else
                currentRow[8].AddParagraph(NullToEmptyDecimalTwoDigitals(korschf.Document.KorSfaktTableInfo.TotalDecrease.CostWithoutTax));//8
            currentRow[9].AddParagraph(NullToEmptyDecimalCrois(total3));//9
            currentRow[10].AddParagraph(NullToEmptyDecimalCrois(total6));//10
            if (total11 > 0)
                currentRow[11].AddParagraph(DecimalTwoDigitalsVATDecrease(korschf.Document.KorSfaktTableInfo.TotalDecrease));
            else
                currentRow[11].AddParagraph(NullToEmptyDecimalTwoDigitalsVATTotalDecrease(korschf.Document.KorSfaktTableInfo.TotalDecrease));
            currentRow[12].AddParagraph(NullToEmptyDecimalTwoDigitalsDecrease(korschf.Document.KorSfaktTableInfo.TotalDecrease));//12

        }

        /// <summary>
        /// Returns num1 minus num2. FillContent passes (after, before), so a positive result is an
        /// increase. Decimal subtraction throws an OverflowException when the result is out of
        /// range.
        /// </summary>
        private decimal Difference(decimal num1, decimal num2)
        {
            return num1 - num2;
        }

        /// <summary>
        /// Fills the fourth row of upd with the corrective invoice title and one line for each
        /// original invoice, or for each correction of one. The cells of column 0 keep the vertical
        /// strip line going under the merged "Функция" cell.
        /// </summary>
        private void FillRows1_1a()
        {
            Row currentRow = upd.AddRow();
            currentRow[0].Borders.Right.Visible = true;

            // The title cell spans columns 1 and 2, so it uses the full 24.5 cm to the right of
            // the strip.
            currentRow[1].MergeRight = 1;

            //№ и дата корректировочного счета-фактуры.
            string corrSfactId = NullToEmptyString(korschf.Document.KorSFaktInfo.Number);
            // The number and date print "-" when empty.
            string corrSfactDate = NullToEmptyString(korschf.Document.KorSFaktInfo.Date);

            string correctNum = null;
            string correctDate = null;
            //Номер и дата исправления предыдущего корректировочного счета-фактуры, к которому относится данный
            if (korschf.Document.KorSFaktInfo.CorrectiveKorSfaktInfo == null)
            {
                // Without a corrective reference, both the correction number and date print "-".
                // When the reference exists, its values are printed raw, with no dash
                // substitution.
                correctNum = correctDate = "-";
            }
            else
            {
                correctNum = korschf.Document.KorSFaktInfo.CorrectiveKorSfaktInfo.Number;
                correctDate = korschf.Document.KorSFaktInfo.CorrectiveKorSfaktInfo.Date;
            }

            // The \x00A0 is a non-breaking space, which keeps "счет-фактура" and "№" on one line.
            currentRow[1].AddParagraph(String.Format("Корректировочный счет-фактура\x00A0№ {0} от {1}, исправление корректировочного счета-фактуры № {2} от {3}", corrSfactId, corrSfactDate, correctNum, correctDate));

            // к какому счету относится корректировка
            ON_KORSCHFDOPPR.v5_01.SFaktInfo[] sfact = korschf.Document.KorSFaktInfo.SFaktInfos;

            // Without referenced invoices the method returns here, so the 30 pt row height below
            // is not set.
            if (sfact == null)
                return;

            // One paragraph per invoice that has no corrections, or one per correction. For
            // example, two invoices, the first with three corrections and the second with none,
            // give four lines.
            foreach (ON_KORSCHFDOPPR.v5_01.SFaktInfo s in sfact)
            {
                ON_KORSCHFDOPPR.v5_01.CorrectiveSFaktInfo[] niAlSfact = s.CorrectiveSFaktInfos;
                if (niAlSfact == null)
                {
                    //Номер, дата счета-фактуры (без учета исправления), 
                    //Номер и дата исправления  счета- фактуры
                    currentRow[1].AddParagraph(string.Format("К счету-фактуре (счетам-фактурам) № {0} от {1} с учетом исправления № {2} от {3}", s.Number, s.Date, "-", "-"));

                }
                else
                {
                    foreach (ON_KORSCHFDOPPR.v5_01.CorrectiveSFaktInfo ns in niAlSfact)
                    {
                        //Номер, дата счета-фактуры (без учета исправления), 
                        //Номер и дата исправления  счета- фактуры
                        currentRow[1].AddParagraph(string.Format("К счету-фактуре (счетам-фактурам) № {0} от {1} с учетом исправления № {2} от {3}", s.Number, s.Date, ns.Number, ns.Date));
                    }
                }
            }
            // The row height is set after the lines are added and applies only when at least one
            // invoice is referenced.
            currentRow.Height = Unit.FromPoint(30);
        }

        /// <summary>
        /// Fills the single header row. Column 0 holds two line breaks and the right border that
        /// continues the strip, and column 1 holds one paragraph of lines separated by breaks:
        /// seller, address, INN/KPP, buyer, address, INN/KPP, currency, and, for documents dated on
        /// or after the cutoff in the code, the contract identifier. Any empty value prints "-".
        /// </summary>
        private void FillRows2_7()
        {

            Row currentRow = header.AddRow();
            Paragraph currentPagePars = null;

            string shipperString = string.Empty;
            string shipperNameString = string.Empty;
            string shipperInnkppString = string.Empty;

            // The seller and buyer strings stay empty when their info is missing, and
            // NullToEmptyString then turns them into "-".
            if (korschf.Document.KorSFaktInfo.SellerInfo != null)
            {
                GetSellerRecipientInfo(korschf.Document.KorSFaktInfo.SellerInfo, out shipperNameString, out shipperString, out shipperInnkppString);
            }

            string buyerString = string.Empty;
            string buyerNameString = string.Empty;
            string buyerInnkppString = string.Empty;


            if (korschf.Document.KorSFaktInfo.BuyerInfo != null)
            {
                GetSellerRecipientInfo(korschf.Document.KorSFaktInfo.BuyerInfo, out buyerNameString, out buyerString, out buyerInnkppString);
            }



            string currencyString = string.Empty;
            OKV codeOkv = new OKV();
            // Prints the currency name from the OKV lookup, then ", ", then the raw code, so the
            // code is shown even when the lookup returns nothing useful.
            currencyString = codeOkv.GetCurrencyName(korschf.Document.KorSFaktInfo.OKV) + ", " + korschf.Document.KorSFaktInfo.OKV;

            currentPagePars = currentRow[0].AddParagraph();

            currentPagePars.AddLineBreak();
            currentPagePars.AddLineBreak();

            // The contract identifier is read here but printed only when the date condition below
            // holds. A missing AdditionalInfoAboutAction prints "-".
            string idgoscontract = korschf.Document.KorSFaktInfo.AdditionalInfoAboutAction == null ? null : korschf.Document.KorSFaktInfo.AdditionalInfoAboutAction.GosContractId;
            currentPagePars = currentRow[1].AddParagraph();
            currentPagePars.Style = "Normal";
            currentRow[0].Borders.Right.Visible = true;
            currentPagePars.AddText(string.Format("Продавец: {0}", NullToEmptyString(shipperNameString)));
            currentPagePars.AddLineBreak();
            currentPagePars.AddText(string.Format("Адрес: {0}", NullToEmptyString(shipperString)));
            currentPagePars.AddLineBreak();
            currentPagePars.AddText(string.Format("ИНН/КПП продавца: {0}", NullToEmptyString(shipperInnkppString)));
            currentPagePars.AddLineBreak();
            currentPagePars.AddText(string.Format("Покупатель: {0}", NullToEmptyString(buyerNameString)));
            currentPagePars.AddLineBreak();
            currentPagePars.AddText(string.Format("Адрес: {0}", NullToEmptyString(buyerString)));
            currentPagePars.AddLineBreak();
            currentPagePars.AddText(string.Format("ИНН/КПП покупателя: {0}", NullToEmptyString(buyerInnkppString)));
            currentPagePars.AddLineBreak();

            currentPagePars.AddText(string.Format("Валюта: наименование, код: {0}", NullToEmptyString(currencyString)));
            currentPagePars.AddLineBreak();
            System.DateTime isCriteria;
            // DateTime.TryParse uses the current culture. If the document date does not parse, the
            // contract line is simply left out.
            if (DateTime.TryParse(korschf.Document.KorSFaktInfo.Date, out isCriteria))
            {
                if (System.DateTime.Compare(isCriteria, new DateTime(2017, 7, 1)) >= 0)
                {
                    currentPagePars.AddText(string.Format("Идентификатор государственного контракта, договора (соглашения): {0}", NullToEmptyString(idgoscontract)));
                    currentPagePars.AddLineBreak();
                }
            }
            // The final break leaves a blank line before the goods table.
            currentPagePars.AddLineBreak();

        }

        /// <summary>
        /// Fills the name, address and INN/KPP for one party. All three start empty and stay empty
        /// for any part that is missing. An individual businessman gives "Last First Second" and
        /// only the INN. A legal entity gives FullName and "INN/KPP", or just the INN when KPP is
        /// empty. Any other identity type leaves the name and INN/KPP empty.
        /// </summary>
        private void GetSellerRecipientInfo(ON_KORSCHFDOPPR.v5_01.EdoMember sr, out string name, out string addr, out string innkpp)
        {
            name = string.Empty;
            addr = string.Empty;
            innkpp = string.Empty;

            if (sr.MemberIndentityInfo != null)
            {
                if (sr.MemberIndentityInfo.Item is ON_KORSCHFDOPPR.v5_01.IndividualBusinessmanInfo)
                {
                    ON_KORSCHFDOPPR.v5_01.IndividualBusinessmanInfo ip = (ON_KORSCHFDOPPR.v5_01.IndividualBusinessmanInfo)sr.MemberIndentityInfo.Item;

                    if (ip.FIO != null)
                    {
                        name = string.Format("{0} {1} {2}",
                            ip.FIO.LastName,
                            ip.FIO.FirstName,
                            ip.FIO.SecondName);
                    }

                    innkpp = string.IsNullOrEmpty(ip.INN) ? string.Empty : ip.INN;
                }
                else if (sr.MemberIndentityInfo.Item is ON_KORSCHFDOPPR.v5_01.EdoMemberUL)
                {
                    ON_KORSCHFDOPPR.v5_01.EdoMemberUL ul = (ON_KORSCHFDOPPR.v5_01.EdoMemberUL)sr.MemberIndentityInfo.Item;
                    name = ul.FullName;
                    // When the INN is empty, innkpp stays empty even if a KPP is present.
                    if (!String.IsNullOrEmpty(ul.INN) && !String.IsNullOrEmpty(ul.KPP))
                        innkpp = String.Format("{0}/{1}", ul.INN, ul.KPP);
                    else
                        if (!String.IsNullOrEmpty(ul.INN) && string.IsNullOrEmpty(ul.KPP))
                    {
                        innkpp = ul.INN;
                    }
                }
            }

            if (sr.Address != null)
            {
                addr = GetAddressString(sr.Address);
            }
        }

        /// <summary>
        /// Turns an address into one line. A text address is returned as is. A Russian address is
        /// assembled from its parts, separated by ", ". Any other item type gives an empty string.
        /// </summary>
        private string GetAddressString(ON_KORSCHFDOPPR.v5_01.Address address)
        {
            if (address.Item is ON_KORSCHFDOPPR.v5_01.AddressInfo)
            {
                ON_KORSCHFDOPPR.v5_01.AddressInfo ai = (ON_KORSCHFDOPPR.v5_01.AddressInfo)address.Item;
                return ai.TextAddress;
            }
            else if (address.Item is ON_KORSCHFDOPPR.v5_01.RussianAddress)
            {
                ON_KORSCHFDOPPR.v5_01.RussianAddress rai = (ON_KORSCHFDOPPR.v5_01.RussianAddress)address.Item;

                StringBuilder sb = new StringBuilder();

                // The index, area, locality, street, house, building and quarter parts are skipped
                // when DashToEmptyString gives an empty result for them.
                if (!String.IsNullOrEmpty(DashToEmptyString(rai.Index)))
                    sb.AppendFormat("{0}, ", rai.Index);

                // The region is printed by its name from the KSFNalog lookup, and it is skipped
                // when the lookup returns null or empty.
                KSFNalog codeKsf = new KSFNalog();
                string region = codeKsf.GetRegionName(rai.RegionCode);
                if (!string.IsNullOrEmpty(region))
                    sb.AppendFormat("{0}, ", region);

                if (!String.IsNullOrEmpty(DashToEmptyString(rai.Area)))
                    sb.AppendFormat("{0}, ", rai.Area);

                if (!String.IsNullOrEmpty(DashToEmptyString(rai.Locality)))
                    sb.AppendFormat("{0}, ", rai.Locality);

                // For the three region codes listed, the city is handled specially. An empty City
                // adds nothing. Otherwise the three city names are removed from City, and if more
                // than 3 characters remain that are not just "город", the full City is printed.
                // Otherwise the region code is printed. For example, City "город " plus one of the
                // names leaves "город ", which trims to "город", so the region code is printed.
                if (rai.RegionCode == "77" || rai.RegionCode == "78" || rai.RegionCode == "92")
                {
                    if (!String.IsNullOrEmpty(rai.City))
                    {
                        string x = rai.City.Replace("Москва", string.Empty).Replace("Санкт-Петербург", string.Empty).Replace("Севастополь", string.Empty);
                        if (x.Length > 3 && !string.Equals(x.Trim(), "город", StringComparison.OrdinalIgnoreCase))
                            sb.AppendFormat("{0}, ", rai.City);
                        else
                            sb.AppendFormat("{0}, ", rai.RegionCode);
                    }
                }
                else
                {
                    // For all other regions the city is printed as is unless DashToEmptyString
                    // makes it empty.
                    if (!String.IsNullOrEmpty(DashToEmptyString(rai.City)))
                        sb.AppendFormat("{0}, ", rai.City);
                }

                if (!String.IsNullOrEmpty(DashToEmptyString(rai.Street)))
                    sb.AppendFormat("{0}, ", rai.Street);

                if (!String.IsNullOrEmpty(DashToEmptyString(rai.House)))
                    sb.AppendFormat("{0}, ", rai.House);

                if (!String.IsNullOrEmpty(DashToEmptyString(rai.Building)))
                    sb.AppendFormat("{0}, ", rai.Building);

                // The quarter is followed by a space, not ", ", so an address that ends with it
                // has no trailing comma.
                if (!String.IsNullOrEmpty(DashToEmptyString(rai.Quarter)))
                    sb.AppendFormat("{0} ", rai.Quarter);

                // Trimming removes the trailing space, and then one trailing comma is cut. For
                // example, "101000, R, Street, 1, " becomes "101000, R, Street, 1".
                string address_result = sb.ToString().Trim();

                if (!String.IsNullOrEmpty(address_result))
                    if (address_result.EndsWith(","))
                        return address_result.Substring(0, address_result.Length - 1);

                return address_result;
            }
            else
                return String.Empty;
        }


        /// <summary>
        /// Returns "name, address", or whichever of the two is non-empty, or "". The name comes
        /// from a legal entity, an individual businessman or a foreign member.
        /// sr.MemberIndentityInfo must be non-null, because it is dereferenced without a check.
        /// </summary>
        private string GetShipperRecipientCompanyString(ON_KORSCHFDOPPR.v5_01.EdoMember sr)
        {
            string name = string.Empty;
            string addr = string.Empty;

            if (sr.MemberIndentityInfo.Item is ON_KORSCHFDOPPR.v5_01.EdoMemberUL)
            {
                name = ((ON_KORSCHFDOPPR.v5_01.EdoMemberUL)sr.MemberIndentityInfo.Item).FullName;
            }
            else
                if (sr.MemberIndentityInfo.Item is ON_KORSCHFDOPPR.v5_01.IndividualBusinessmanInfo)
            {
                ON_KORSCHFDOPPR.v5_01.IndividualBusinessmanInfo ip = (ON_KORSCHFDOPPR.v5_01.IndividualBusinessmanInfo)sr.MemberIndentityInfo.Item;
                if (ip.FIO != null)
                    name = string.Format("{0} {1} {2}", ip.FIO.LastName, ip.FIO.FirstName, ip.FIO.SecondName);
            }
            else
                  if (sr.MemberIndentityInfo.Item is ON_KORSCHFDOPPR.v5_01.EdoMemberForeign)
            {
                name = ((ON_KORSCHFDOPPR.v5_01.EdoMemberForeign)sr.MemberIndentityInfo.Item).FullName;
            }

            if (sr.Address != null) addr = GetAddressString(sr.Address);

            if (String.IsNullOrEmpty(name))
                return addr;
            else if (string.IsNullOrEmpty(addr))
                return name;
            else
                return String.Format("{0}, {1}", name, addr);
        }

        /// <summary>
        /// Maps each country code to its OKSM short name and keeps the order. It returns null for a
        /// null or empty input array, not an empty array.
        /// </summary>
        private string[] GetCountryShortName(string[] code)
        {
            string[] results = null;
            if (code != null && code.Length != 0)
            {
                OKSM codeOksm = new OKSM();
                results = new string[code.Length];
                for (int t = 0; t < code.Length; t++)
                {
                    results[t] = codeOksm.GetShortName(code[t]);
                }
            }

            return results;
        }

        /// <summary>
        /// Joins the elements with ", ". A null or empty array gives "". For example, {"A","B","C"}
        /// gives "A, B, C".
        /// </summary>
        private string StringArrayToString(string[] arr)
        {
            string result = string.Empty;
            if (arr != null && arr.Length != 0)
            {
                result = arr[0];
                for (int i = 1; i < arr.Length; i++)
                {
                    result = String.Format("{0}, {1}", result, arr[i]);
                }

            }
            return result;
        }

        /// <summary>
        /// Maps the tax rate enum to its printed form. Fractional rates print as "10/110" and
        /// "18/118". Any value not listed gives "".
        /// </summary>
        private string TaxRateValueToString(ON_KORSCHFDOPPR.v5_01.TaxRate tax)
        {
            string rv = string.Empty;
            switch (tax)
            {
                case ON_KORSCHFDOPPR.v5_01.TaxRate.Item0:
                    rv = "0%";
                    break;
                case ON_KORSCHFDOPPR.v5_01.TaxRate.Item10:
                    rv = "10%";
                    break;
                case ON_KORSCHFDOPPR.v5_01.TaxRate.Item18:
                    rv = "18%";
                    break;
                case ON_KORSCHFDOPPR.v5_01.TaxRate.Item20:
                    rv = "20%";
                    break;
                case ON_KORSCHFDOPPR.v5_01.TaxRate.Item10110:
                    rv = "10/110";
                    break;
                case ON_KORSCHFDOPPR.v5_01.TaxRate.Item18118:
                    rv = "18/118";
                    break;
                case ON_KORSCHFDOPPR.v5_01.TaxRate.без_НДС:
                    rv = "без НДС";
                    break;
                case ON_KORSCHFDOPPR.v5_01.TaxRate.НДС_исчисляется_налоговым_агентом:
                    rv = "НДС исчисляется налоговым агентом";
                    break;
            }
            return rv;
        }

        /// <summary>
        /// Replaces null or empty with "-", the dash the form uses for absent values. Whitespace is
        /// kept as is.
        /// </summary>
        private string NullToEmptyString(string str)
        {
            return String.IsNullOrEmpty(str) ? "-" : str;
        }

        /// <summary>
        /// Zero prints "-". Other values use decimal ToString, which keeps the stored scale and the
        /// current culture, so 3.500m prints as "3.500".
        /// </summary>
        private string NullToEmptyDecimal(decimal str)
        {
            return str == 0 ? "-" : str.ToString();
        }

        /// <summary>
        /// Like NullToEmptyDecimal, but zero prints "X", the mark for a cell that does not apply.
        /// </summary>
        private string NullToEmptyDecimalCrois(decimal str)
        {
            return str == 0 ? "X" : str.ToString();
        }

        private string DecimalToString(decimal str)
        {
            return str.ToString();
        }

        /// <summary>
        /// Zero prints "-". Other values are rounded to two decimals with the current culture's
        /// separator, so 12.5 prints as "12.50".
        /// </summary>
        private string NullToEmptyDecimalTwoDigitals(decimal str)
        {
            return (str == 0) ? "-" : String.Format("{0:0.00}", str);
        }

        /// <summary>
        /// Zero prints "-" only when summ is also zero, and "0.00" otherwise. Non-zero values are
        /// formatted to two decimals.
        /// </summary>
        private string NullToEmptyDecimalTwoDigitalsOrZero(decimal str, decimal summ)
        {
            if (str == 0)
            {
                if (summ == 0)
                    return "-";
                else
                    return "0.00";
            }
            else
                return String.Format("{0:0.00}", str);
        }

        /// <summary>
        /// Used for the tax-difference cell opposite the filled change row. It gives "-" when the
        /// matching cost-with-VAT cell is "-", and "0.00" for any other text.
        /// </summary>
        private string TaxCompareTotalCost(string summ)
        {
            if (summ == "-")
                return "-";
            else
                return "0.00";
        }

        /// <summary>
        /// Zero prints the literal "0.00" instead of a dash. Other values are formatted to two
        /// decimals.
        /// </summary>
        private string ZeroIfNull(decimal str)
        {
            return (str == 0) ? "0.00" : String.Format("{0:0.00}", str);
        }

        /// <summary>
        /// The total cost with tax from an increase total. A null total or a zero TotalCost prints
        /// "-".
        /// </summary>
        private string NullToEmptyDecimalTwoDigitalsIncrease(ON_KORSCHFDOPPR.v5_01.TotalIncrease str)
        {
            if (str == null)
            {
                return "-";
            }
            else
                return (str.TotalCost == 0) ? "-" : String.Format("{0:0.00}", str.TotalCost);
        }

        /// <summary>
        /// Decrease counterpart of NullToEmptyDecimalTwoDigitalsIncrease, with the same "-" rules.
        /// </summary>
        private string NullToEmptyDecimalTwoDigitalsDecrease(ON_KORSCHFDOPPR.v5_01.TotalDecrease str)
        {
            if (str == null)
            {
                return "-";
            }
            else
                return (str.TotalCost == 0) ? "-" : String.Format("{0:0.00}", str.TotalCost);
        }

        /// <summary>
        /// Prints "-" for a missing total, a VatWithoutValue marker or a zero VAT, and otherwise
        /// two decimals. Any other Item type fails in the decimal cast.
        /// </summary>
        private string NullToEmptyDecimalTwoDigitalsVATTotalDecrease(ON_KORSCHFDOPPR.v5_01.TotalDecrease str)
        {
            if (str == null)
            {
                return "-";
            }
            else
            {
                if ((str.VatSumm.Item is ON_KORSCHFDOPPR.v5_01.VatWithoutValue))
                    return "-";
                else
                    return ((decimal)str.VatSumm.Item == 0) ? "-" : String.Format("{0:0.00}", str.VatSumm.Item);
            }

        }

        /// <summary>
        /// Increase counterpart of NullToEmptyDecimalTwoDigitalsVATTotalDecrease, with the same "-"
        /// rules.
        /// </summary>
        private string NullToEmptyDecimalTwoDigitalsVATTotalIncrease(ON_KORSCHFDOPPR.v5_01.TotalIncrease str)
        {
            if (str == null)
            {
                return "-";
            }
            else
            {
                if ((str.VatSumm.Item is ON_KORSCHFDOPPR.v5_01.VatWithoutValue))
                    return "-";
                else
                    return ((decimal)str.VatSumm.Item == 0) ? "-" : String.Format("{0:0.00}", str.VatSumm.Item);
            }

        }

        /// <summary>
        /// Always two decimals, zero included, so 0 prints "0.00".
        /// </summary>
        private string DecimalTwoDigitals(decimal str)
        {
            return String.Format("{0:0.00}", str);
        }

        /// <summary>
        /// Like NullToEmptyDecimalTwoDigitalsVATTotalDecrease, except that a zero VAT prints
        /// "0.00". FillContent uses it when the cost-with-VAT decreases add up to more than zero.
        /// </summary>
        private string DecimalTwoDigitalsVATDecrease(ON_KORSCHFDOPPR.v5_01.TotalDecrease str)
        {
            if (str == null)
            {
                return "-";
            }
            else
            {
                if ((str.VatSumm.Item is ON_KORSCHFDOPPR.v5_01.VatWithoutValue))
                    return "-";
                else
                    return String.Format("{0:0.00}", str.VatSumm.Item);
            }
        }

        /// <summary>
        /// Increase counterpart of DecimalTwoDigitalsVATDecrease. It is chosen when the
        /// cost-with-VAT increases add up to more than zero.
        /// </summary>
        private string DecimalTwoDigitalsVATIncrease(ON_KORSCHFDOPPR.v5_01.TotalIncrease str)
        {
            if (str == null)
            {
                return "-";
            }
            else
            {
                if ((str.VatSumm.Item is ON_KORSCHFDOPPR.v5_01.VatWithoutValue))
                    return "-";
                else
                    return String.Format("{0:0.00}", str.VatSumm.Item);
            }
        }

    }
}
