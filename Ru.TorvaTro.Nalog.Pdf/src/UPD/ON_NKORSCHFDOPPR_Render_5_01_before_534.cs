/*
 * Renders a corrective invoice (part one XML) and an optional buyer reply (part two XML) as a
 * landscape A4 MigraDoc document, with stamp boxes for the attached signatures. The constructor
 * deserializes both parts into the korschf and part2 fields and then calls CreateDocument, which
 * defines styles, lays out the page in CreatePage and fills data rows in FillContent. CreatePage
 * keeps the empty title, header and goods tables in fields so FillContent and its helpers can add
 * rows to them after the footers already exist. Stamps compare the certificate's signer data with
 * the first signer in the matching XML part and shade the stamp on any difference. Small
 * formatting helpers turn decimals, enums and missing values into the form's cell text, using "-"
 * or "X" for empty cells.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography.Pkcs;

using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using Document = MigraDocCore.DocumentObjectModel.Document;

using Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPR;
using Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPR.v5_01;
using Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPOK;

namespace Ru.TorvaTro.Nalog.Pdf.UPD
{
    /// <summary>
    /// Members used here but not declared in this class (document, pkcs7SignPart1, pkcs7SignPart2,
    /// GetSignerNameAndTitle, SignData) come from AbstractRender.
    /// </summary>
    public class ON_NKORSCHFDOPPR_Render_5_01_before_534 : AbstractRender
    {
        /// <summary>
        /// Deserialized part one. Every layout and fill step reads its Document, so it is set in
        /// the constructor before CreateDocument runs.
        /// </summary>
        private ON_NKORSCHFDOPPR_5_01 korschf = null;
        /// <summary>
        /// Deserialized buyer reply. It stays null when xml_part2 is null, and the page code tests
        /// it before it reads the buyer's action, signer or date.
        /// </summary>
        private ON_NKORSCHFDOPPOK_5_01 part2 = null;

        /// <summary>
        /// Title table. Column 0 holds the function label, column 2 holds the three caption lines,
        /// and FillRows1_1a later adds the invoice number row beneath them.
        /// </summary>
        private Table upd = null;
        /// <summary>
        /// Goods table with thirteen columns. CreatePage adds three heading rows, and FillContent
        /// adds four rows per good followed by two totals rows.
        /// </summary>
        private Table table = null;
        /// <summary>
        /// Two-column table that gets exactly one row from FillRows2_7, holding the seller, buyer
        /// and currency lines.
        /// </summary>
        private Table header = null;

        private bool isPrepaid = false;

        /// <summary>
        /// The base constructor receives all four raw inputs first. The body then deserializes and
        /// builds the whole document, so the document is complete as soon as construction returns.
        /// </summary>
        public ON_NKORSCHFDOPPR_Render_5_01_before_534(byte[] xml_part1, byte[] signature_part1, byte[] xml_part2, byte[] signature_part2, ClientData clientData)
            : base(xml_part1, signature_part1, xml_part2, signature_part2, clientData)
        {
            korschf = Xml.Util.DeserializeXmlToClass<ON_NKORSCHFDOPPR_5_01>(xml_part1);
            // Without a part-two XML, the buyer side of the footers keeps only its fixed labels,
            // underlines and captions.
            if (xml_part2 != null) part2 = Xml.Util.DeserializeXmlToClass<ON_NKORSCHFDOPPOK_5_01>(xml_part2);
            CreateDocument();
        }

        /// <summary>
        /// The order here matters. Styles have to exist before any paragraph names them. CreatePage
        /// adds every table to the section, in page order, before FillContent appends rows to upd,
        /// header and table. Because of that, the rows appended later still print above the
        /// footers, which were added to the section afterwards.
        /// </summary>
        private void CreateDocument()
        {
            this.document = new Document();
            this.document.Info.Title = "ON_NKORSCHFDOPPR";
            this.document.Info.Author = "";
            this.DefineStyles();
            this.CreatePage();
            FillContent();
        }

        /// <summary>
        /// Registers every style name that the page code assigns later. A paragraph that names a
        /// style before it exists would not get that style, which is why this runs before
        /// CreatePage.
        /// </summary>
        private void DefineStyles()
        {
            // Get the predefined style Normal.
            Style style = document.Styles["Normal"];
            // Because all styles are derived from Normal, the next line changes the 
            // font of the whole document. Or, more exactly, it changes the font of
            // all styles and paragraphs that do not redefine the font.
            style.Font.Name = "Times New Roman";
            // The 8-point base size applies to every paragraph that sets no style of its own,
            // including all the goods table cells, because that table uses Normal.
            style.Font.Size = 8;
            style.Font.Bold = false;
            style.Font.Italic = false;

            //Подписи штампов ЭП
            style = document.Styles.AddStyle("Sign", "Normal");
            // Sign inherits from Normal and only repeats the font settings. Its 6-point size keeps
            // stamp text and the small captions under signature lines compact.
            style.Font.Name = "Times New Roman";
            style.Font.Size = 6;
            style.Font.Bold = false;
            style.Font.Italic = false;

            //Таблица документа
            style = document.Styles.AddStyle("Table", "Normal");
            style.Font.Name = "Times New Roman";
            style.Font.Size = 10;
            style.Font.Bold = false;
            style.Font.Italic = false;

            //Подчеркивание на 4,5 см
            style = document.Styles.AddStyle("UnderLine_4_5", "Normal");
            // Each UnderLine style differs only by a right-aligned tab stop. Text in that style
            // can tab to that distance from the left edge of the paragraph.
            style.ParagraphFormat.AddTabStop("4.5cm", TabAlignment.Right);

            //Подчеркивание на 11,5 см
            style = document.Styles.AddStyle("UnderLine_11_5", "Normal");
            style.ParagraphFormat.AddTabStop("11.5cm", TabAlignment.Right);

            //Подчеркивание на 12,5 см
            style = document.Styles.AddStyle("UnderLine_12_5", "Normal");
            style.ParagraphFormat.AddTabStop("12.5cm", TabAlignment.Right);

            //Подчеркивание на 14 см
            style = document.Styles.AddStyle("UnderLine_14", "Normal");
            style.ParagraphFormat.AddTabStop("14.0cm", TabAlignment.Right);

            //Подчеркивание на 15 см
            style = document.Styles.AddStyle("UnderLine_15", "Normal");
            style.ParagraphFormat.AddTabStop("15.0cm", TabAlignment.Right);
        }

        /// <summary>
        /// Builds the page from top to bottom: the title table, the header table, the goods table
        /// headings, then six footer tables, the optional action text and, last, the signature
        /// stamps in footer6. Each table is appended to the section in the order it is created, and
        /// that sets its vertical position on the page.
        /// </summary>
        private void CreatePage()
        {

            Section section = document.AddSection();
            section.PageSetup.PageFormat = PageFormat.A4;
            section.PageSetup.Orientation = Orientation.Landscape;
            // Landscape A4 is 29.7 cm wide, so margins of 0.5 cm on each side leave 28.7 cm. The
            // widest tables are sized to fit: upd and the goods table take 28.0 cm, and footer2 to
            // footer5 take 28.5 cm.
            section.PageSetup.LeftMargin = "0.5cm";
            section.PageSetup.TopMargin = "0.75cm";
            section.PageSetup.RightMargin = "0.5cm";
            section.PageSetup.BottomMargin = "0.0cm";

            Paragraph paragraph = null;
            Row row = null;

            // Three columns of 3.5 + 10.5 + 14.0 = 28.0 cm. The 3.5 cm first column recurs in most
            // tables below as a left gutter, with a vertical rule drawn by its right border.
            upd = section.AddTable();
            upd.AddColumn("3.5cm");
            upd.AddColumn("10.5cm");
            upd.AddColumn("14.0cm");

            upd.Rows.LeftIndent = 0;
            upd.Borders.Color = Colors.Black;
            // Borders get a colour and width but stay hidden. Single cells turn on only the edges
            // they need, such as the gutter rule or the underline of a signature slot.
            upd.Borders.Visible = false;
            upd.Borders.Width = 0.25;

            row = upd.AddRow();
            // Rows with HeadingFormat repeat at the top of every page when the table breaks across
            // pages.
            row.HeadingFormat = true;

            Cell cell = row.Cells[0];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Table";
            paragraph.Format.Alignment = ParagraphAlignment.Left;
            // The function value is printed through ToString, with no mapping to other display
            // text.
            paragraph.AddText(String.Format("Функция: {0}", korschf.Document.Function.ToString()));
            // This cell spans the three title rows, so the function label sits beside all three
            // lines of the right-aligned caption.
            row[0].MergeDown = 2;
            // This right border draws the gutter rule beside the merged title cell. The header,
            // footer, footer2 and footer3 tables draw it the same way on their column 0, so the
            // line runs down most of the page.
            row[0].Borders.Right.Visible = true;


            cell = row.Cells[2];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = ParagraphAlignment.Right;
            paragraph.AddText("Визуализация электронного документа");

            // The second and third caption rows fill only column 2. Column 0 is covered by the
            // merge above, and column 1 stays empty.
            row = upd.AddRow();

            cell = row.Cells[2];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = ParagraphAlignment.Right;
            paragraph.AddText("в соответствии с приказом ФНС России");

            row = upd.AddRow();

            cell = row.Cells[2];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = ParagraphAlignment.Right;
            paragraph.AddText("от 12.10.20 № ЕД-7-26/736@");

            // The header is 3.5 + 23.6 = 27.1 cm wide, and its first column lines up with the
            // gutter of the tables above and below it.
            header = section.AddTable();
            header.AddColumn("3.5cm");
            header.AddColumn("23.6cm");

            header.Rows.LeftIndent = 0;

            // The thirteen goods columns add up to 28.0 cm. For example, the first four take 1.0 +
            // 2.5 + 4.0 + 3.5 = 11.0 cm.
            table = section.AddTable();
            table.Style = "Normal";
            table.Borders.Color = Colors.Black;
            table.Borders.Width = 0.25;
            table.Rows.LeftIndent = 0;

            // Column indexes used everywhere below: 0 row number, 1 code, 2 name, 3 row kind, 4
            // and 5 unit code and symbol, 6 quantity, 7 price, 8 cost without tax, 9 excise, 10
            // tax rate, 11 tax sum and 12 cost with tax.
            table.AddColumn("1.0cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("2.5cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("4.0cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("3.5cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("1.0cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("1.5cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("1.5cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("2.5cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("2.5cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("2.0cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("1.5cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("2.0cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("2.5cm").Format.Alignment = ParagraphAlignment.Left;

            // With HeadingFormat, all three heading rows repeat at the top of each page that the
            // goods table continues onto.
            row = table.AddRow();
            row.HeadingFormat = true;
            row.Format.Alignment = ParagraphAlignment.Left;

            row.Cells[0].AddParagraph("№ п/п");
            row.Cells[0].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[0].VerticalAlignment = VerticalAlignment.Top;
            // Most heading cells merge down over the second heading row. Only the unit columns, 4
            // and 5, are split there into code and symbol.
            row.Cells[0].MergeDown = 1;

            row.Cells[1].AddParagraph("Код товара/ работ, услуг");
            row.Cells[1].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[1].VerticalAlignment = VerticalAlignment.Top;
            row.Cells[1].MergeDown = 1;

            row.Cells[2].AddParagraph("Наименование товара (описание выполненных работ, оказанных услуг), имущественного права");
            row.Cells[2].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[2].VerticalAlignment = VerticalAlignment.Top;
            row.Cells[2].MergeDown = 1;

            row.Cells[3].AddParagraph("Показатели в связи с изменением стоимости отгруженных товаров (выполненных работ, оказанных услуг), переданных имущественных прав");
            row.Cells[3].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[3].VerticalAlignment = VerticalAlignment.Top;
            row.Cells[3].MergeDown = 1;

            row.Cells[4].AddParagraph("Единица измерения");
            row.Cells[4].Format.Alignment = ParagraphAlignment.Center;
            // Only in this row does cell 4 span columns 4 and 5. Cell 5 is covered by the merge
            // and gets no text, and the second heading row places the two sub-headings beneath it.
            row.Cells[4].MergeRight = 1;

            row.Cells[6].AddParagraph("Коли-чество (объем)");
            row.Cells[6].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[6].VerticalAlignment = VerticalAlignment.Top;
            row.Cells[6].MergeDown = 1;

            row.Cells[7].AddParagraph("Цена (тариф) за единицу измерения");
            row.Cells[7].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[7].VerticalAlignment = VerticalAlignment.Top;
            row.Cells[7].MergeDown = 1;

            row.Cells[8].AddParagraph("Стоимость товаров (работ, услуг), имущест-венных прав без налога - всего");
            row.Cells[8].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[8].VerticalAlignment = VerticalAlignment.Top;
            row.Cells[8].MergeDown = 1;

            row.Cells[9].AddParagraph("В том числе сумма акциза");
            row.Cells[9].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[9].VerticalAlignment = VerticalAlignment.Top;
            row.Cells[9].MergeDown = 1;

            row.Cells[10].AddParagraph("Нало-говая ставка");
            row.Cells[10].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[10].VerticalAlignment = VerticalAlignment.Top;
            row.Cells[10].MergeDown = 1;

            row.Cells[11].AddParagraph("Сумма налога");
            row.Cells[11].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[11].VerticalAlignment = VerticalAlignment.Top;
            row.Cells[11].MergeDown = 1;

            row.Cells[12].AddParagraph("Стоимость товаров (работ, услуг), имущест-венных прав с налогом - всего");
            row.Cells[12].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[12].VerticalAlignment = VerticalAlignment.Top;
            row.Cells[12].MergeDown = 1;

            // The second heading row fills only cells 4 and 5. Every other cell is covered by
            // MergeDown = 1 from the first row.
            row = table.AddRow();
            row.HeadingFormat = true;
            row.Format.Alignment = ParagraphAlignment.Left;

            row.Cells[4].AddParagraph("код");
            row.Cells[4].Format.Alignment = ParagraphAlignment.Left;

            row.Cells[5].AddParagraph("условное обозна-чение (нацио-нальное)");
            row.Cells[5].Format.Alignment = ParagraphAlignment.Left;


            // This row holds the column numbers of the printed form. Keep them aligned with the
            // thirteen columns defined above.
            row = table.AddRow();
            row.HeadingFormat = true;
            row.Format.Alignment = ParagraphAlignment.Center;

            row.Cells[0].AddParagraph("А");
            row.Cells[1].AddParagraph("Б");
            row.Cells[2].AddParagraph("1");
            row.Cells[3].AddParagraph("1а");
            row.Cells[4].AddParagraph("2");
            row.Cells[5].AddParagraph("2a");
            row.Cells[6].AddParagraph("3");
            row.Cells[7].AddParagraph("4");
            row.Cells[8].AddParagraph("5");
            row.Cells[9].AddParagraph("6");
            row.Cells[10].AddParagraph("7");
            row.Cells[11].AddParagraph("8");
            row.Cells[12].AddParagraph("9");

            // This draws a 0.75 box around the first six columns of the first two heading rows of
            // the goods table.
            table.SetEdge(0, 0, 6, 2, Edge.Box, BorderStyle.Single, 0.75, Color.Empty);

            Table footer = null;

            // This single empty row continues the gutter rule through the right border of cell 0,
            // directly under the goods table.
            footer = section.AddTable();
            footer.Style = "Normal";
            footer.Borders.Color = Colors.Black;
            footer.Borders.Visible = false;
            footer.Borders.Width = 0.25;
            footer.Rows.LeftIndent = 0;

            footer.AddColumn("3.5cm").Format.Alignment = ParagraphAlignment.Left;
            footer.AddColumn("20.0cm").Format.Alignment = ParagraphAlignment.Left;

            row = footer.AddRow();
            row[0].Borders.Right.Visible = true;

            table.SetEdge(0, 0, 6, 2, Edge.Box, BorderStyle.Single, 0.75, Color.Empty);


            Table footer2 = null;

            // Twelve columns, 3.5 + 5.5 + 0.5 + 2.0 + 0.5 + 4.0 + 1.0 + 4.5 + 0.5 + 2.0 + 0.5 +
            // 4.0 = 28.5 cm. The 0.5 cm columns are spacers between the underlined signature and
            // name slots.
            footer2 = section.AddTable();
            footer2.Style = "Normal";
            footer2.Borders.Color = Colors.Black;
            footer2.Borders.Visible = false;
            footer2.Borders.Width = 0.25;
            footer2.Rows.LeftIndent = 0;

            footer2.AddColumn("3.5cm").Format.Alignment = ParagraphAlignment.Left;
            footer2.AddColumn("5.5cm").Format.Alignment = ParagraphAlignment.Left;
            footer2.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            footer2.AddColumn("2.0cm").Format.Alignment = ParagraphAlignment.Left;
            footer2.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            footer2.AddColumn("4.0cm").Format.Alignment = ParagraphAlignment.Left;
            footer2.AddColumn("1.0cm").Format.Alignment = ParagraphAlignment.Left;
            footer2.AddColumn("4.5cm").Format.Alignment = ParagraphAlignment.Left;
            footer2.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            footer2.AddColumn("2.0cm").Format.Alignment = ParagraphAlignment.Left;
            footer2.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            footer2.AddColumn("4.0cm").Format.Alignment = ParagraphAlignment.Left;

            // In this row, cells 3 and 5 are the signature and name lines under the first label,
            // and cells 9 and 11 are the same lines under the label in cell 7.
            row = footer2.AddRow();
            // The sheet count is printed as a blank to be filled in by hand.
            row[0].AddParagraph("Документ составлен на _____ Листах");
            row[0].Borders.Right.Visible = true;
            // The merge keeps the sheet-count text beside both this row and the caption row below
            // it.
            row[0].MergeDown = 1;

            row[1].AddParagraph("Руководитель организации или иное уполномоченное лицо");
            row[1].Borders.Left.Visible = true;
            row[3].Borders.Bottom.Visible = true;
            row[5].Borders.Bottom.Visible = true;
            row[7].AddParagraph("Главный бухгалтер или иное уполномоченное лицо");
            row[9].Borders.Bottom.Visible = true;
            row[11].Borders.Bottom.Visible = true;

            // The caption row writes small labels under cells 3, 5, 9 and 11. These indexes must
            // match the underlined cells of the row above, or the captions would sit under blank
            // space.
            row = footer2.AddRow();

            cell = row.Cells[3];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.AddText("(подпись)");

            cell = row.Cells[5];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.AddText("(ФИО)");

            cell = row.Cells[9];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.AddText("(подпись)");

            cell = row.Cells[11];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.AddText("(ФИО)");


            Table footer3 = null;

            // The first six widths repeat footer2's, so this block's signature and name lines sit
            // directly under those above. Column 7 is a 10 cm line for the registration details,
            // for a total of 28.5 cm.
            footer3 = section.AddTable();
            footer3.Style = "Normal";
            footer3.Borders.Color = Colors.Black;
            footer3.Borders.Visible = false;
            footer3.Rows.LeftIndent = 0;

            footer3.AddColumn("3.5cm").Format.Alignment = ParagraphAlignment.Left;
            footer3.AddColumn("5.5cm").Format.Alignment = ParagraphAlignment.Left;
            footer3.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            footer3.AddColumn("2.0cm").Format.Alignment = ParagraphAlignment.Left;
            footer3.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            footer3.AddColumn("4.0cm").Format.Alignment = ParagraphAlignment.Left;
            footer3.AddColumn("2.5cm").Format.Alignment = ParagraphAlignment.Left;
            footer3.AddColumn("10.0cm").Format.Alignment = ParagraphAlignment.Left;

            row = footer3.AddRow();
            row[1].AddParagraph("Индивидуальный предприниматель");
            row[0].Borders.Right.Visible = true;
            row[1].Borders.Left.Visible = true;
            row[3].Borders.Bottom.Visible = true;
            row[5].Borders.Bottom.Visible = true;
            row[7].Borders.Bottom.Visible = true;

            row = footer3.AddRow();

            cell = row.Cells[3];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.AddText("(подпись)");
            row.Cells[3].Borders.Bottom.Visible = true;

            cell = row.Cells[5];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.AddText("(ФИО)");

            cell = row.Cells[7];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.AddText("(реквизиты свидетельства о государственной регистрации индивидуального предпринимателя)");

            row.Cells[1].Borders.Left.Visible = true;
            row.Cells[0].Borders.Right.Visible = true;
            // Bottom borders on cells 1 to 7 of the caption row draw a closing rule under the
            // whole block, while cell 0 keeps only the gutter line.
            row.Cells[1].Borders.Bottom.Visible = true;
            row.Cells[2].Borders.Bottom.Visible = true;
            row.Cells[3].Borders.Bottom.Visible = true;
            row.Cells[4].Borders.Bottom.Visible = true;
            row.Cells[5].Borders.Bottom.Visible = true;
            row.Cells[6].Borders.Bottom.Visible = true;
            row.Cells[7].Borders.Bottom.Visible = true;

            table.SetEdge(0, 0, 6, 2, Edge.Box, BorderStyle.Single, 0.75, Color.Empty);


            Table footer4 = null;

            // Two columns of 8.5 + 20.0 = 28.5 cm: the label on the left and one underlined value
            // line on the right.
            footer4 = section.AddTable();
            footer4.Style = "Normal";
            footer4.Borders.Color = Colors.Black;
            footer4.Borders.Visible = false;
            footer4.Rows.LeftIndent = 0;

            footer4.AddColumn("8.5cm").Format.Alignment = ParagraphAlignment.Left;
            footer4.AddColumn("20.0cm").Format.Alignment = ParagraphAlignment.Left;

            row = footer4.AddRow();
            row[0].AddParagraph("К передаточным (отгрузочным) документам");
            row[1].Borders.Bottom.Visible = true;
            // Each shipping document's additional info is placed on its own line. When the list is
            // absent, the underline is left empty.
            if (korschf.Document.Action.ShippingDocumentsInfos != null)
            {
                // AppendLine ends every entry with a line terminator, so the cell text ends with a
                // newline. An entry whose AdditionalInfo is null adds only an empty line.
                StringBuilder docs = new StringBuilder();
                foreach (CorrectionBase info in korschf.Document.Action.ShippingDocumentsInfos)
                {
                    docs.AppendLine(info.AdditionalInfo);
                }
                row[1].AddParagraph(docs.ToString());
            }
            row = footer4.AddRow();

            cell = row.Cells[1];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.AddText("(реквизиты передаточных (отгрузочных) документов, которыми были переданы товары, услуги, результаты работ, права)");

            table.SetEdge(0, 0, 6, 2, Edge.Box, BorderStyle.Single, 0.75, Color.Empty);

            Table footer5 = null;

            // Two columns of 6.5 + 22.0 = 28.5 cm. The first value line carries the cost-change
            // basis, and the second one, for other information, is only underlined and captioned.
            footer5 = section.AddTable();
            footer5.Style = "Normal";
            footer5.Borders.Color = Colors.Black;
            footer5.Borders.Visible = false;
            footer5.Rows.LeftIndent = 0;

            footer5.AddColumn("6.5cm").Format.Alignment = ParagraphAlignment.Left;
            footer5.AddColumn("22.0cm").Format.Alignment = ParagraphAlignment.Left;

            row = footer5.AddRow();
            row[0].AddParagraph("Основание изменения стоимости");
            row[1].Borders.Bottom.Visible = true;
            // A missing or empty basis prints as "-" through NullToEmptyString.
            row[1].AddParagraph(NullToEmptyString(korschf.Document.Action.OtherInfoChangeCost));

            row = footer5.AddRow();

            cell = row.Cells[1];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.AddText("(реквизиты договора, соглашения, уведомления и др.)");

            row = footer5.AddRow();
            row[0].AddParagraph("Иные сведения");
            row[1].Borders.Bottom.Visible = true;

            row = footer5.AddRow();

            cell = row.Cells[1];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.AddText("(ссылки на неотъемлемые приложения, сопутствующие документы, иные документы и т.п.)");

            table.SetEdge(0, 0, 6, 2, Edge.Box, BorderStyle.Single, 0.75, Color.Empty);


            Table footer6 = null;

            // Twelve columns split into a seller half (0 to 5, 14.0 cm) and a buyer half (7 to 11,
            // 13.0 cm) around the 0.2 cm column 6. Each half's slots are position, spacer,
            // signature, spacer and name. Every row turns on the right border of 5 and the left
            // border of 6, so a continuous divider runs down the block.
            footer6 = section.AddTable();
            footer6.Style = "Normal";
            footer6.Borders.Color = Colors.Black;
            footer6.Borders.Visible = false;
            footer6.Borders.Width = 0.25;
            footer6.Rows.LeftIndent = 0;

            footer6.AddColumn("3.5cm").Format.Alignment = ParagraphAlignment.Left;
            footer6.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            footer6.AddColumn("3.5cm").Format.Alignment = ParagraphAlignment.Left;
            footer6.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            footer6.AddColumn("5.0cm").Format.Alignment = ParagraphAlignment.Left;
            footer6.AddColumn("1.0cm").Format.Alignment = ParagraphAlignment.Left;
            footer6.AddColumn("0.2cm").Format.Alignment = ParagraphAlignment.Left;
            footer6.AddColumn("3.5cm").Format.Alignment = ParagraphAlignment.Left;
            footer6.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            footer6.AddColumn("3.5cm").Format.Alignment = ParagraphAlignment.Left;
            footer6.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            footer6.AddColumn("5.0cm").Format.Alignment = ParagraphAlignment.Left;

            // The label spans seller cells 0 to 5. On the same line, cell 7 is merged over 7 to 11
            // and may receive the buyer's operation details.
            row = footer6.AddRow();
            row[0].AddParagraph("Предлагаю изменить стоимость");
            row[0].MergeRight = 5;
            // The buyer's operation details appear only when every link from part2 down to
            // GoodsAcceptance is present.
            if ((part2 != null) && (part2.Buyer != null) && (part2.Buyer.Action != null) && (part2.Buyer.Action.GoodsAcceptance != null))
            {
                row[7].AddParagraph(part2.Buyer.Action.GoodsAcceptance.OperationDetails);
            }
            row[7].MergeRight = 4;

            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            // Underline row: cells 0, 2 and 4 are position, signature and name on the seller side,
            // and 7, 9 and 11 are the same slots on the buyer side.
            row = footer6.AddRow();
            row[0].Borders.Bottom.Visible = true;
            row[2].Borders.Bottom.Visible = true;
            row[4].Borders.Bottom.Visible = true;
            row[7].Borders.Bottom.Visible = true;
            row[9].Borders.Bottom.Visible = true;
            row[11].Borders.Bottom.Visible = true;

            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;


            // Only the buyer's first signer fills the position and name lines. Title stays empty
            // for every signer type except a legal entity.
            if ((part2 != null) && (part2.Buyer != null) && (part2.Buyer.Signer != null) && (part2.Buyer.Signer.Count() > 0))
            {
                Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPOK.v5_01.Signer signer = part2.Buyer.Signer[0];
                Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPOK.v5_01.FIO fio = null;
                string title = string.Empty;
                if (signer.Item is Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPOK.v5_01.SignerIndividualBusinessman)
                {
                    fio = ((Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPOK.v5_01.SignerIndividualBusinessman)signer.Item).FIO;
                }
                else if (signer.Item is Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPOK.v5_01.SignerFL)
                {
                    fio = ((Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPOK.v5_01.SignerFL)signer.Item).FIO;
                }
                else if (signer.Item is Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPOK.v5_01.SignerUL)
                {
                    Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPOK.v5_01.SignerUL ul = (Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPOK.v5_01.SignerUL)signer.Item;
                    title = ul.Title;
                    fio = ul.FIO;
                }
                if (fio != null)
                {
                    // The title goes into the buyer's position slot. Entrepreneur and
                    // natural-person signers add an empty paragraph there, because title is still
                    // string.Empty.
                    paragraph = row[7].AddParagraph(title);
                    // The three name parts are joined with single spaces, so a missing SecondName
                    // leaves a trailing space in the centred name.
                    paragraph = row[11].AddParagraph(String.Format("{0} {1} {2}", fio.LastName, fio.FirstName, fio.SecondName));
                    paragraph.Format.Alignment = ParagraphAlignment.Center;
                }
            }

            // The caption row labels both halves' underlines. Its cell indexes mirror those of the
            // underline row above.
            row = footer6.AddRow();
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            cell = row.Cells[0];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.AddText("(должность)");

            cell = row.Cells[2];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.AddText("(подпись)");

            cell = row.Cells[4];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.AddText("(ФИО)");

            cell = row.Cells[7];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.AddText("(должность)");

            cell = row.Cells[9];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.AddText("(подпись)");

            cell = row.Cells[11];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.AddText("(ФИО)");

            // The second seller block has a label, an underline row and a caption row like the
            // first. On the buyer half, its caption row doubles as the date line.
            row = footer6.AddRow();
            row[0].AddParagraph("Уведомляю об изменении стоимости");
            row[0].MergeRight = 5;

            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            row = footer6.AddRow();
            row[0].Borders.Bottom.Visible = true;
            row[2].Borders.Bottom.Visible = true;
            row[4].Borders.Bottom.Visible = true;

            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            row = footer6.AddRow();
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;


            cell = row.Cells[0];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.AddText("(должность)");

            cell = row.Cells[2];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.AddText("(подпись)");

            cell = row.Cells[4];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.AddText("(ФИО)");

            row[7].AddParagraph("Дата");
            // The date label covers cells 7 and 8, and the value cell merges 9 and 10 with an
            // underline. The acceptance date string is printed as stored.
            row[7].MergeRight = 1;

            row[9].MergeRight = 1;
            row[9].Borders.Bottom.Visible = true;
            if ((part2 != null) && (part2.Buyer != null) && (part2.Buyer.Action != null) && (part2.Buyer.Action.GoodsAcceptance != null) && (part2.Buyer.Action.GoodsAcceptance.Date != null))
            {
                row[9].AddParagraph(part2.Buyer.Action.GoodsAcceptance.Date);
            }

            row = footer6.AddRow();
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            // The block for the person responsible for correct recording repeats the label,
            // underline and caption layout on both halves.
            row = footer6.AddRow();
            row[0].AddParagraph("Ответственный за правильность оформления факта хозяйственной жизни");
            row[0].MergeRight = 5;

            row[7].AddParagraph("Ответственный за правильность оформления факта хозяйственной жизни");
            row[7].MergeRight = 4;

            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            row = footer6.AddRow();
            row[0].Borders.Bottom.Visible = true;
            row[2].Borders.Bottom.Visible = true;
            row[4].Borders.Bottom.Visible = true;

            row[7].Borders.Bottom.Visible = true;
            row[9].Borders.Bottom.Visible = true;
            row[11].Borders.Bottom.Visible = true;

            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            row = footer6.AddRow();
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            cell = row.Cells[0];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.AddText("(должность)");

            cell = row.Cells[2];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.AddText("(подпись)");

            cell = row.Cells[4];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.AddText("(ФИО)");

            cell = row.Cells[7];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.AddText("(должность)");

            cell = row.Cells[9];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.AddText("(подпись)");

            cell = row.Cells[11];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.AddText("(ФИО)");

            row = footer6.AddRow();
            row[0].AddParagraph("Наименование экономического субъекта – составителя документа (в т.ч. комиссионера / агента)");
            // The seller label merges only cells 0 to 4, so cell 5 keeps the right border that
            // forms the divider.
            row[0].MergeRight = 4;

            row[7].AddParagraph("Наименование экономического субъекта – составителя документа");
            row[7].MergeRight = 4;

            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            row = footer6.AddRow();
            // The empty first paragraph pushes the organisation name one line down inside the
            // underlined cell.
            row[0].AddParagraph();
            row[0].MergeRight = 4;
            row[0].Borders.Bottom.Visible = true;
            paragraph.Format.Alignment = ParagraphAlignment.Center;

            // Formatting with "{0}" turns a null name into an empty string.
            paragraph = row[0].AddParagraph(String.Format("{0}", korschf.Document.OrgNameSfaktCreator));
            paragraph.Format.Alignment = ParagraphAlignment.Center;

            if (part2 != null)
            {
                // The buyer's organisation name is placed above the empty paragraph added next.
                // When part2 is null, that empty paragraph alone gives the cell its height.
                paragraph = row[7].AddParagraph(String.Format("{0}", part2.Buyer.OrgNameDocExchCreator));
                paragraph.Format.Alignment = ParagraphAlignment.Center;
            }
            row[7].AddParagraph();
            row[7].MergeRight = 4;
            row[7].Borders.Bottom.Visible = true;

            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            row = footer6.AddRow();
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            cell = row.Cells[0];
            row[0].MergeRight = 4;
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.AddText("(может не заполняться при проставлении печати в М.П., может быть указан ИНН / КПП)");

            cell = row.Cells[7];
            paragraph = cell.AddParagraph();
            row[7].MergeRight = 4;
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.AddText("(может не заполняться при проставлении печати в М.П., может быть указан ИНН / КПП)");

            row = footer6.AddRow();
            // Seal placeholders for both halves, merged the same way as the name rows above.
            row[0].AddParagraph("М.П.");
            row[0].MergeRight = 4;

            row[7].AddParagraph("М.П.");
            row[7].MergeRight = 4;

            // The returned paragraph replaces the local one. The only effect here is that text
            // about the action goes after all the footer tables.
            paragraph = FillInfoAboutAction(section, paragraph);

            // Rows can still be added to footer6 after the section paragraph from
            // FillInfoAboutAction. They print inside footer6, so the stamps appear above that
            // text.
            row = footer6.AddRow();

            // The footer6 row has twelve columns, numbered 0 to 11. Column 3 plus its merge fills
            // the seller half of the row, and column 10 plus its merge ends at column 11 on the
            // buyer half. Moving either number past these limits breaks the merge.
            int columnNum = 3;
            // The seller stamp checks pkcs7SignPart1 against part one's signers, hence isPart1 is
            // true. The buyer stamp below checks part two's signers.
            SetSignStamp(row, columnNum, pkcs7SignPart1, true);

            columnNum = 10;
            SetSignStamp(row, columnNum, pkcs7SignPart2, false);
        }

        /// <summary>
        /// The stamp cell together with the cell to its right forms one bordered box. When the
        /// signature is absent, nothing is drawn and the cells stay blank. When the signer data
        /// cannot be read, an empty boxed paragraph is still added.
        /// </summary>
        private void SetSignStamp(Row row, int columnNum, SignedCms pkcs7SignPart, bool isPart1)
        {
            if (pkcs7SignPart == null) return;
            row[columnNum].MergeRight = 1;
            row[columnNum].Borders.Visible = true;
            SignData signRectangle = GetSignerNameAndTitle(pkcs7SignPart);
            string strSignText = null;

            // The chosen Fill method both builds the stamp text and may shade the cell. It decides
            // which XML part supplies the expected signer.
            if (signRectangle != null)
            {
                if (isPart1)
                {
                    strSignText = FillSignerPart1(row, signRectangle, columnNum);
                }
                else
                {
                    strSignText = FillSignerPart2(row, signRectangle, columnNum);
                }
            }

            Paragraph signEl = row[columnNum].AddParagraph(strSignText);
            signEl.Style = "Sign";
            signEl.Format.Alignment = ParagraphAlignment.Center;
        }

        private Paragraph FillInfoAboutAction(Section section, Paragraph paragraph)
        {
            // This returns early when the block is absent. Blank text entries are skipped, and the
            // remaining ones are appended without separators.
            if (korschf.Document.KorSFaktInfo.InfoAboutAction1 == null) return paragraph;

            // The section paragraph is added after footer6, the last table in the section, so it
            // prints below all the footers. The leading line break leaves a blank line above it.
            paragraph = section.AddParagraph();
            paragraph.AddLineBreak();

            paragraph.Style = "Sign";
            // FileId, when it is not blank, comes first. The text values follow on the same line
            // with no separator.
            if (!string.IsNullOrWhiteSpace(korschf.Document.KorSFaktInfo.InfoAboutAction1.FileId))
                paragraph.AddText(korschf.Document.KorSFaktInfo.InfoAboutAction1.FileId);
            if (korschf.Document.KorSFaktInfo.InfoAboutAction1.TextInfos == null) return paragraph;
            foreach (TextInfo info in korschf.Document.KorSFaktInfo.InfoAboutAction1.TextInfos)
            {
                if (string.IsNullOrWhiteSpace(info.Value))
                {
                    continue;
                }

                paragraph.AddText(info.Value);
            }
            return paragraph;
        }

        /// <summary>
        /// Builds the seller stamp text and checks it against part one's first signer. The lines
        /// are: certificate name, signing date, a title line for a legal entity or an OGRN line for
        /// an entrepreneur, then INN, serial number and a fixed closing line.
        /// </summary>
        private string FillSignerPart1(Row row, SignData signRectangle, int columnNum)
        {
            bool correct = true;
            string content = string.Empty;
            string inn = null;
            string innPart1 = null;
            string strSignText = null;

            // With no signers, correct stays true, inn stays null and content stays empty, so the
            // stamp shows only certificate data.
            if (korschf.Document.Signers != null && korschf.Document.Signers.Length > 0)
            {
                // Only the first signer in the document is compared with the certificate. Any
                // further signers are ignored. A signer item of any other type leaves the result
                // marked as matching and the content line empty.
                Signer signer = korschf.Document.Signers[0];

                if (signer.Item is SignerUL)
                {
                    SignerUL ul = (SignerUL)signer.Item;

                    string signName = ul.FIO == null ? null : (ul.FIO.LastName + " " + ul.FIO.FirstName + " " + ul.FIO.SecondName);
                    // The certificate name is compared, ignoring case, with "LastName FirstName
                    // SecondName" joined by single spaces. An empty middle name leaves a trailing
                    // space, and that space has to appear in the certificate name too for the two
                    // to match. A missing FIO yields null, which counts as a mismatch unless the
                    // certificate name is also null.
                    if (!string.Equals(signRectangle.Name, signName, StringComparison.OrdinalIgnoreCase))
                        correct = false;
                    // For a legal entity only the name is checked. Its INN is kept just to align
                    // the printed certificate INN below.
                    inn = ul.INN;

                    // A null Title still leaves the "\r\n", which becomes an empty line in the
                    // stamp.
                    content = ul.Title + "\r\n";
                }
                else if (signer.Item is IndividualBusinessmanInfo)
                {
                    IndividualBusinessmanInfo ind = (IndividualBusinessmanInfo)signer.Item;

                    string signName = ind.FIO == null ? null : (ind.FIO.LastName + " " + ind.FIO.FirstName + " " + ind.FIO.SecondName);
                    if (!string.Equals(signRectangle.Name, signName, StringComparison.OrdinalIgnoreCase))
                        correct = false;
                    // Either INN may carry two extra leading zeros, so the comparison tries the
                    // values as they are and then each side with "00" prefixed. The signer is
                    // marked as mismatched only when all three comparisons fail.
                    if (!string.Equals(signRectangle.INN, ind.INN, StringComparison.OrdinalIgnoreCase)
                        && !string.Equals(signRectangle.INN, "00" + ind.INN, StringComparison.OrdinalIgnoreCase)
                        && !string.Equals("00" + signRectangle.INN, ind.INN, StringComparison.OrdinalIgnoreCase))
                        correct = false;
                    // The OGRN is compared with the whole registration details field, ignoring
                    // case only, so the field must hold exactly the certificate value for the
                    // signer to match.
                    if (!string.Equals(signRectangle.Ogrn, ind.GosRegRekvizits, StringComparison.OrdinalIgnoreCase))
                        correct = false;
                    inn = ind.INN;

                    // The OGRN shown in the stamp comes from the certificate, not from the XML.
                    content = "ОГРН: " + signRectangle.Ogrn + "\r\n";
                }
            }

            // The certificate INN is brought to the same length as the document INN before it is
            // printed. For example, a certificate value "00" + X against a document value X loses
            // its two leading zeros. A certificate value X against a document value "00" + X gains
            // them. If neither form matches, the certificate value is printed unchanged.
            if (string.Equals(signRectangle.INN, "00" + inn, StringComparison.OrdinalIgnoreCase))
            {
                signRectangle.INN = signRectangle.INN.Remove(0, 2);
            }
            else if (string.Equals("00" + signRectangle.INN, inn, StringComparison.OrdinalIgnoreCase))
            {
                // When there is no signer, inn is null and "00" + inn is just "00". Only a
                // certificate INN equal to "00", or a document INN equal to "00", could then
                // trigger these branches.
                signRectangle.INN = "00" + signRectangle.INN;
            }

            //часть первая
            innPart1 = "ИНН: " + signRectangle.INN + "\r\nS/N: " + signRectangle.CertificateNumber + "\r\nЭлектронная подпись верна";
            // Lines are joined with CR LF. A null Name or Date becomes an empty line, because
            // string concatenation treats null as empty.
            strSignText = signRectangle.Name + "\r\n" + signRectangle.Date + "\r\n" + content + innPart1;

            // Any mismatch in name, INN or OGRN shades the stamp cell light pink. The text still
            // reads "Электронная подпись верна", so the colour is the only sign of the mismatch.
            if (!correct) row[columnNum].Shading.Color = Colors.LightPink;

            return strSignText;
        }

        private string FillSignerPart2(Row row, SignData signRectangle, int columnNum)
        {
            bool correct = true;
            string content = string.Empty;
            string inn = null;
            string innPart1 = null;
            string strSignText = null;

            // This is the same check as for part one, but it uses the buyer's signer from the
            // reply document. It is reached only when a part-two signature exists, and it reads
            // part2 without a null check of its own.
            if (part2.Buyer.Signer != null && part2.Buyer.Signer.Length > 0)
            {
                // Only the first buyer signer is checked. A natural-person signer type is not
                // handled here, so it keeps correct true and adds no content line.
                Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPOK.v5_01.Signer signer = part2.Buyer.Signer[0];

                if (signer.Item is Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPOK.v5_01.SignerUL)
                {
                    Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPOK.v5_01.SignerUL ul = (Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPOK.v5_01.SignerUL)signer.Item;

                    string signName = ul.FIO == null ? null : (ul.FIO.LastName + " " + ul.FIO.FirstName + " " + ul.FIO.SecondName);
                    if (!string.Equals(signRectangle.Name, signName, StringComparison.OrdinalIgnoreCase))
                        correct = false;
                    // As in part one, a legal entity's INN is used only to align the printed INN,
                    // not to set the match flag.
                    inn = ul.INN;

                    content = ul.Title + "\r\n";
                }
                else if (signer.Item is Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPOK.v5_01.SignerIndividualBusinessman)
                {
                    Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPOK.v5_01.SignerIndividualBusinessman ind = (Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPOK.v5_01.SignerIndividualBusinessman)signer.Item;

                    string signName = ind.FIO == null ? null : (ind.FIO.LastName + " " + ind.FIO.FirstName + " " + ind.FIO.SecondName);
                    if (!string.Equals(signRectangle.Name, signName, StringComparison.OrdinalIgnoreCase))
                        correct = false;
                    if (!string.Equals(signRectangle.INN, ind.INN, StringComparison.OrdinalIgnoreCase)
                        && !string.Equals(signRectangle.INN, "00" + ind.INN, StringComparison.OrdinalIgnoreCase)
                        && !string.Equals("00" + signRectangle.INN, ind.INN, StringComparison.OrdinalIgnoreCase))
                        correct = false;
                    if (!string.Equals(signRectangle.Ogrn, ind.GosRegRekvizits, StringComparison.OrdinalIgnoreCase))
                        correct = false;
                    inn = ind.INN;

                    content = "ОГРН: " + signRectangle.Ogrn + "\r\n";
                }
            }

            // The same two-zero alignment as in FillSignerPart1 is applied to the certificate INN
            // before it is printed.
            if (string.Equals(signRectangle.INN, "00" + inn, StringComparison.OrdinalIgnoreCase))
            {
                signRectangle.INN = signRectangle.INN.Remove(0, 2);
            }
            else if (string.Equals("00" + signRectangle.INN, inn, StringComparison.OrdinalIgnoreCase))
            {
                signRectangle.INN = "00" + signRectangle.INN;
            }

            //часть первая
            innPart1 = "ИНН: " + signRectangle.INN + "\r\nS/N: " + signRectangle.CertificateNumber + "\r\nЭлектронная подпись верна";
            strSignText = signRectangle.Name + "\r\n" + signRectangle.Date + "\r\n" + content + innPart1;

            if (!correct) row[columnNum].Shading.Color = Colors.LightPink;

            return strSignText;
        }

        private void IsPrepaid()
        {
            foreach (GoodInfo goodInfo in korschf.Document.KorSfaktTableInfo.GoodInfos)
            {
            }
        }

        /// <summary>
        /// FillRows1_1a and FillRows2_7 have to run before the goods rows. They fill the upd and
        /// header tables, which sit above the goods table on the page.
        /// </summary>
        private void FillContent()
        {
            IsPrepaid();
            FillRows1_1a();
            FillRows2_7();

            Row row = null;
            // OKEI looks up the national unit symbols for column 5 from the unit codes.
            OKEI oei = new OKEI();

            decimal taxDifferenceSummDec1 = decimal.Zero;
            decimal taxDifferenceSummDec2 = decimal.Zero;
            decimal taxDifferenceSummDec3 = decimal.Zero;
            decimal taxDifferenceSummDec4 = decimal.Zero;
            // These start at zero, and only goods with a CostWithVAT block add to them.
            decimal SummIncreaseVat = decimal.Zero;
            decimal SummDecreaseVat = decimal.Zero;

            // Each good takes four table rows: before, after, increase and decrease. The first
            // three columns merge down over all four.
            foreach (Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPR.v5_01.GoodInfo goodInfo in korschf.Document.KorSfaktTableInfo.GoodInfos)
            {
                // Row А (before) holds the merged number, code and name cells. Rows Б, В and Г are
                // added directly after it, so MergeDown = 3 covers exactly those three rows.
                row = table.AddRow();
                row.VerticalAlignment = VerticalAlignment.Center;

                row[0].AddParagraph(NullToEmptyString(goodInfo.RowNumber));
                row[0].MergeDown = 3;

                // The product code column is merged over the four rows but given no text.
                row[1].MergeDown = 3;

                row[2].AddParagraph(NullToEmptyString(goodInfo.Name));
                row[2].MergeDown=3;

                row[3].AddParagraph("А (до изменения)");
                Row row2 = table.AddRow();
                row2[3].AddParagraph("Б (после изменения)");
                Row row3 = table.AddRow();
                row3[3].AddParagraph("В (увеличение)");
                Row row4 = table.AddRow();
                row4[3].AddParagraph("Г (уменьшение)");

                // Only the before and after rows carry units. The increase and decrease rows put
                // "X" in both unit cells.
                row[4].AddParagraph(NullToEmptyString(goodInfo.UnitCodeBefore));
                row2[4].AddParagraph(NullToEmptyString(goodInfo.UnitCodeAfter));
                row4[4].AddParagraph("X");
                row3[4].AddParagraph("X");

                // When a unit code is present, its national symbol is printed from OKEI. When the
                // code is absent, the symbol cell shows "-".
                if (!String.IsNullOrEmpty(goodInfo.UnitCodeBefore)) row[5].AddParagraph(oei.GetUnitName(goodInfo.UnitCodeBefore));
                else row[5].AddParagraph(NullToEmptyString(goodInfo.UnitCodeBefore));

                if (!String.IsNullOrEmpty(goodInfo.UnitCodeAfter)) row2[5].AddParagraph(oei.GetUnitName(goodInfo.UnitCodeAfter));
                else row2[5].AddParagraph(NullToEmptyString(goodInfo.UnitCodeAfter));
                row4[5].AddParagraph("X");
                row3[5].AddParagraph("X");

                // A quantity of zero prints as "-" through NullToEmptyDecimal, the same way a
                // missing quantity would.
                row[6].AddParagraph(NullToEmptyDecimal(goodInfo.CountBefore));
                row2[6].AddParagraph(NullToEmptyDecimal(goodInfo.CountAfter));

                // Difference here gives CountAfter minus CountBefore. A positive value is written in
                // row В, a negative value is written in row Г with its sign flipped, and zero puts
                // "X" in both rows. For example, before 10 and after 7 gives 3 in row Г.
                decimal delta = Difference(goodInfo.CountAfter, goodInfo.CountBefore);
                if (delta == decimal.Zero) {
                    row3[6].AddParagraph("X");
                    row4[6].AddParagraph("X");
                } else if (delta > decimal.Zero) {
                    row3[6].AddParagraph(NullToEmptyDecimal(delta));
                    row4[6].AddParagraph("X");
                } else {
                    row3[6].AddParagraph("X");
                    row4[6].AddParagraph(NullToEmptyDecimal(delta * -1));
                }
                // Prices print with two decimals in the current culture's format, for example 12.5
                // as 12.50, and zero prints as "-". The increase and decrease rows get "X".
                row[7].AddParagraph(NullToEmptyDecimalTwoDigitals(goodInfo.CostBefore));
                row2[7].AddParagraph(NullToEmptyDecimalTwoDigitals(goodInfo.CostAfter));
                row3[7].AddParagraph("X");
                row4[7].AddParagraph("X");

                // Before and after costs always print with two decimals, even at zero, while
                // increase and decrease print "-" at zero. A missing block leaves all four cells
                // empty.
                Cost sum = goodInfo.SummWithoutTaxes;
                if (sum != null)
                {
                    row[8].AddParagraph(ZeroIfNull(sum.CostBeforeChange));
                    row2[8].AddParagraph(ZeroIfNull(sum.CostAfterChange));
                    row3[8].AddParagraph(NullToEmptyDecimalTwoDigitals(sum.CostIncrease));
                    row4[8].AddParagraph(NullToEmptyDecimalTwoDigitals(sum.CostDecrease));
                }
                // When both sides are marked as without excise, the increase and decrease cells
                // show "X". Otherwise, ExciseOther's element name decides which row receives the
                // amount.
                if ((goodInfo.ExciseBefore.Item is SummWithoutExcise) && (goodInfo.ExciseAfter.Item is SummWithoutExcise))
                {
                    row3[9].AddParagraph("X");
                    row4[9].AddParagraph("X");
                }
                else
                {
                    // ExciseOther's Item is cast to decimal, so it has to hold a number whenever
                    // either side carries excise. Any other element name fills neither row.
                    if (goodInfo.ExciseOther.ItemElementName == ItemChoiceType.CostIncrease)
                    {
                        row3[9].AddParagraph(DecimalToString((decimal)goodInfo.ExciseOther.Item));
                    }
                    else if (goodInfo.ExciseOther.ItemElementName == ItemChoiceType.CostDecrease)
                    {
                        row4[9].AddParagraph(DecimalToString((decimal)goodInfo.ExciseOther.Item));
                    }
                }


                if (goodInfo.ExciseBefore.Item is SummWithoutExcise)
                {
                    row[9].AddParagraph("без акциза");
                    // The no-excise marker is replaced by zero in place on the deserialized
                    // object. This way a later cast of this Item to decimal does not fail.
                    goodInfo.ExciseBefore.Item = decimal.Zero;
                }
                else
                {
                    // A zero excise prints as "-" rather than "0".
                    row[9].AddParagraph(NullToEmptyDecimal((decimal)goodInfo.ExciseBefore.Item));
                }

                if (goodInfo.ExciseAfter.Item is SummWithoutExcise)
                {
                    row2[9].AddParagraph("без акциза");
                    goodInfo.ExciseAfter.Item = decimal.Zero;
                }
                else
                {
                    row2[9].AddParagraph(NullToEmptyDecimal((decimal)goodInfo.ExciseAfter.Item));
                }

                // Unlisted rates print an empty cell. See TaxRateValueToString.
                row[10].AddParagraph(TaxRateValueToString(goodInfo.TaxRateBefore));
                row2[10].AddParagraph(TaxRateValueToString(goodInfo.TaxRateAfter));
                row3[10].AddParagraph("X");
                row4[10].AddParagraph("X");

                if (goodInfo.TaxSummBefore.Item is VatWithoutValue)
                {
                    row[11].AddParagraph(DecimalTwoDigitals(decimal.Zero));
                    // The no-VAT marker prints as "0.00" and is then replaced by zero in place,
                    // for the same reason as the excise marker.
                    goodInfo.TaxSummBefore.Item = decimal.Zero;
                }
                else
                {
                    // Tax sums before and after always print with two decimals, so zero shows as
                    // 0.00 here and not "-".
                    row[11].AddParagraph(DecimalTwoDigitals((decimal)goodInfo.TaxSummBefore.Item));
                }

                if (goodInfo.TaxSummAfter.Item is VatWithoutValue)
                {
                    row2[11].AddParagraph(DecimalTwoDigitals(decimal.Zero));
                    goodInfo.TaxSummAfter.Item = decimal.Zero;
                }
                else
                {
                    row2[11].AddParagraph(DecimalTwoDigitals((decimal)goodInfo.TaxSummAfter.Item));
                }

                // with vat
                string SummIncreaseVatStr = NullToEmptyDecimalTwoDigitals(goodInfo.CostWithVAT == null ? decimal.Zero : goodInfo.CostWithVAT.CostIncrease);
                string SummDecreaseVatStr = NullToEmptyDecimalTwoDigitals(goodInfo.CostWithVAT == null ? decimal.Zero : goodInfo.CostWithVAT.CostDecrease);

                // Without a CostWithVAT block, the four cells of column 12 stay empty and the
                // running sums do not change.
                if (goodInfo.CostWithVAT != null)
                {
                    row[12].AddParagraph(ZeroIfNull(goodInfo.CostWithVAT.CostBeforeChange));
                    row2[12].AddParagraph(ZeroIfNull(goodInfo.CostWithVAT.CostAfterChange));
                    row3[12].AddParagraph(SummIncreaseVatStr);
                    row4[12].AddParagraph(SummDecreaseVatStr);

                    // These running sums only decide which formatter the totals rows use. The
                    // printed totals themselves come from the document's own TotalIncrease and
                    // TotalDecrease.
                    SummIncreaseVat += goodInfo.CostWithVAT.CostIncrease;
                    SummDecreaseVat += goodInfo.CostWithVAT.CostDecrease;
                }

                // The VAT difference goes to the row its element names. The opposite row shows
                // "0.00" when that row's cost with VAT is nonzero, and "-" when it is zero.
                if (goodInfo.TaxDifference.ItemElementName == ItemChoiceType.CostIncrease)
                {
                    // For example, a good whose increase with VAT is 120.00 and whose decrease is
                    // zero gets its VAT difference in row В and "-" in row Г, because the decrease
                    // string is "-".
                    row3[11].AddParagraph(NullToEmptyDecimalTwoDigitals(goodInfo.TaxDifference.Item));
                    row4[11].AddParagraph(TaxCompareTotalCost(SummDecreaseVatStr));
                }
                else
                {
                    // Any element name other than CostIncrease, including CostDecrease, sends the
                    // VAT difference to row Г.
                    row3[11].AddParagraph(TaxCompareTotalCost(SummIncreaseVatStr));
                    row4[11].AddParagraph(NullToEmptyDecimalTwoDigitals(goodInfo.TaxDifference.Item));
                }

            }


            // The totals rows are added after every good, so they close the goods table, and they
            // do not repeat on later pages.
            Row footer1 = table.AddRow();
            footer1.VerticalAlignment = VerticalAlignment.Center;

            // In the totals rows, columns 0 and 1 merge into a blank cell, and the label spans
            // columns 2 through 7. This lines the sums up under columns 8 to 12 of the goods rows.
            footer1[0].MergeRight = 1;
            footer1[2].MergeRight = 5;
            footer1[2].AddParagraph("Всего увеличение (сумма строк В)");
            footer1[2].Format.Alignment = ParagraphAlignment.Right;
            // A missing TotalIncrease block prints "-" here, because zero formats as "-".
            if (korschf.Document.KorSfaktTableInfo.TotalIncrease == null)
                footer1[8].AddParagraph(NullToEmptyDecimalTwoDigitals(decimal.Zero));
            else
                footer1[8].AddParagraph(NullToEmptyDecimalTwoDigitals(korschf.Document.KorSfaktTableInfo.TotalIncrease.CostWithoutTax));
            footer1[9].AddParagraph(NullToEmptyDecimalCrois(taxDifferenceSummDec2));
            footer1[10].AddParagraph(NullToEmptyDecimalCrois(taxDifferenceSummDec4));
            // When there is a positive increase with VAT, the VAT total prints even when it is
            // zero, as "0.00". Otherwise a zero VAT total prints as "-".
            if (SummIncreaseVat > decimal.Zero)
                footer1[11].AddParagraph(DecimalTwoDigitalsVATIncrease(korschf.Document.KorSfaktTableInfo.TotalIncrease));
            else
                footer1[11].AddParagraph(NullToEmptyDecimalTwoDigitalsVATTotalIncrease(korschf.Document.KorSfaktTableInfo.TotalIncrease));
            // The with-tax total likewise shows "-" for a missing block or a zero TotalCost.
            footer1[12].AddParagraph(NullToEmptyDecimalTwoDigitalsIncrease(korschf.Document.KorSfaktTableInfo.TotalIncrease));


            // The decrease totals mirror the increase row, using TotalDecrease and the decrease
            // running sum to choose the VAT formatter.
            Row footer2 = table.AddRow();
            footer2.VerticalAlignment = VerticalAlignment.Center;
            footer2[0].MergeRight = 1;
            footer2[2].MergeRight = 5;
            footer2[2].AddParagraph("Всего уменьшение (сумма строк Г)");
            footer2[2].Format.Alignment = ParagraphAlignment.Right;
            if (korschf.Document.KorSfaktTableInfo.TotalDecrease == null)
                footer2[8].AddParagraph(NullToEmptyDecimalTwoDigitals(decimal.Zero));
            else
                footer2[8].AddParagraph(NullToEmptyDecimalTwoDigitals(korschf.Document.KorSfaktTableInfo.TotalDecrease.CostWithoutTax));
            footer2[9].AddParagraph(NullToEmptyDecimalCrois(taxDifferenceSummDec1));
            footer2[10].AddParagraph(NullToEmptyDecimalCrois(taxDifferenceSummDec3));
            if (SummDecreaseVat > decimal.Zero)
                footer2[11].AddParagraph(DecimalTwoDigitalsVATDecrease(korschf.Document.KorSfaktTableInfo.TotalDecrease));
            else
                footer2[11].AddParagraph(NullToEmptyDecimalTwoDigitalsVATTotalDecrease(korschf.Document.KorSfaktTableInfo.TotalDecrease));

            footer2[12].AddParagraph(NullToEmptyDecimalTwoDigitalsDecrease(korschf.Document.KorSfaktTableInfo.TotalDecrease));
        }

        /// <summary>
        /// The caller passes the after value first, so a drop in quantity gives a negative result.
        /// For example, 7 minus 10 gives -3.
        /// </summary>
        private decimal Difference(decimal num1, decimal num2)
        {
            return num1 - num2;
        }

        /// <summary>
        /// Adds the invoice heading row to upd, under the three caption lines. It writes one
        /// paragraph for the corrective invoice and its own correction, then one paragraph per
        /// referenced invoice or invoice correction.
        /// </summary>
        private void FillRows1_1a()
        {
            Row row = null;
            row = upd.AddRow();
            row[0].Borders.Right.Visible = true;
            row[1].MergeRight = 1;

            // A missing number or date prints as "-".
            string num = NullToEmptyString(korschf.Document.KorSFaktInfo.Number);
            string date = NullToEmptyString(korschf.Document.KorSFaktInfo.Date);
            string correctiveNum = null;
            string correctiveDate = null;

            if (korschf.Document.KorSFaktInfo.CorrectiveKorSfaktInfo == null)
            {
                // When there is no correction of the corrective invoice, both its number and its
                // date print as "-".
                correctiveNum = correctiveDate = "-";
            }
            else
            {
                // These are used as stored. A correction block without a number or date leaves
                // that placeholder empty in the formatted line.
                correctiveNum = korschf.Document.KorSFaktInfo.CorrectiveKorSfaktInfo.Number;
                correctiveDate = korschf.Document.KorSFaktInfo.CorrectiveKorSfaktInfo.Date;
            }

            // The non-breaking space keeps the title and the "№" sign together on one line.
            row[1].AddParagraph(String.Format("Корректировочный счет-фактура\u00A0№ {0} от {1}, исправление корректировочного счета-фактуры № {2} от {3}", num, date, correctiveNum, correctiveDate));

            SFaktInfo[] sFaktInfos = korschf.Document.KorSFaktInfo.SFaktInfos;
            // Returning here skips all reference lines, so the row holds only the first paragraph.
            if (sFaktInfos == null) return;

            foreach (SFaktInfo sInfo in sFaktInfos)
            {
                CorrectiveSFaktInfo[] corrSInfo = sInfo.CorrectiveSFaktInfos;
                // An invoice with no corrections gets one line with "-" for the correction.
                // Otherwise there is one line per correction, each repeating the invoice number
                // and date.
                if (corrSInfo == null)
                {
                    row[1].AddParagraph(String.Format("К счету-фактуре (счетам-фактурам) № {0} от {1} с учетом исправления № {2} от {3}", sInfo.Number, sInfo.Date, "-", "-")); 
                    continue;
                }

                foreach (CorrectiveSFaktInfo corrInfo in corrSInfo)
                {
                    row[1].AddParagraph(String.Format("К счету-фактуре (счетам-фактурам) № {0} от {1} с учетом исправления № {2} от {3}", sInfo.Number, sInfo.Date, corrInfo.Number, corrInfo.Date));
                }
            }
            // The fixed height applies only when SFaktInfos is present, because the early return
            // above skips it.
            row.Height = 30;
        }

        /// <summary>
        /// Fills the single header row. Column 0 gets two line breaks as spacing, and column 1 gets
        /// one paragraph of labelled lines for seller, buyer, currency and, in some cases, the
        /// contract identifier, separated by line breaks.
        /// </summary>
        private void FillRows2_7()
        {
            Row row2 = header.AddRow();
            Paragraph paragraph = null;

            string sellerNameOrg = string.Empty;
            string sellerAddress = string.Empty;
            string sellerInnKpp = string.Empty;
            // Seller values stay empty when SellerInfo is absent. NullToEmptyString below then
            // prints them as "-".
            if (korschf.Document.KorSFaktInfo.SellerInfo != null)
            {
                GetSellerRecipientInfo(korschf.Document.KorSFaktInfo.SellerInfo, out sellerNameOrg, out sellerAddress, out sellerInnKpp);
            }

            string customerNameOrg = string.Empty;
            string customerAddress = string.Empty;
            string customerInnKpp = string.Empty;
            if (korschf.Document.KorSFaktInfo.BuyerInfo != null)
            {
                GetSellerRecipientInfo(korschf.Document.KorSFaktInfo.BuyerInfo, out customerNameOrg, out customerAddress, out customerInnKpp);
            }

            string okv = string.Empty;
            // OKV looks up the currency name from the code stored in the document.
            OKV okvCode = new OKV();
            // The currency line takes the form "name, code". When the name lookup finds nothing,
            // it starts with ", ".
            okv = okvCode.GetCurrencyName(korschf.Document.KorSFaktInfo.OKV) + ", " + korschf.Document.KorSFaktInfo.OKV;

            paragraph = row2[0].AddParagraph();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();

            // This stays null when the additional-info block is absent, and the contract line then
            // shows "-".
            string gosContractId = korschf.Document.KorSFaktInfo.AdditionalInfoAboutAction != null ? korschf.Document.KorSFaktInfo.AdditionalInfoAboutAction.GosContractId : null;

            paragraph = row2[1].AddParagraph();
            paragraph.Style = "Normal";
            row2[0].Borders.Right.Visible = true;
            paragraph.AddText(string.Format("Продавец: {0}", NullToEmptyString(sellerNameOrg)));
            paragraph.AddLineBreak();

            paragraph.AddText(string.Format("Адрес: {0}", NullToEmptyString(sellerAddress)));
            paragraph.AddLineBreak();

            paragraph.AddText(string.Format("ИНН/КПП продавца: {0}", NullToEmptyString(sellerInnKpp)));
            paragraph.AddLineBreak();

            paragraph.AddText(string.Format("Покупатель: {0}", NullToEmptyString(customerNameOrg)));
            paragraph.AddLineBreak();

            paragraph.AddText(string.Format("Адрес: {0}", NullToEmptyString(customerAddress)));
            paragraph.AddLineBreak();

            paragraph.AddText(string.Format("ИНН/КПП покупателя: {0}", NullToEmptyString(customerInnKpp)));
            paragraph.AddLineBreak();

            paragraph.AddText(string.Format("Валюта: наименование, код: {0}", NullToEmptyString(okv)));
            paragraph.AddLineBreak();

            DateTime date;
            // The government contract identifier line is printed only when the invoice date parses
            // and falls on or after 1 July 2017. An unparsable date or an earlier date leaves the
            // line out without any error.
            if (DateTime.TryParse(korschf.Document.KorSFaktInfo.Date, out date) && DateTime.Compare(date, new DateTime(2017, 7, 1)) >= 0)
            {
                paragraph.AddText(string.Format("Идентификатор государственного контракта, договора (соглашения): {0}", NullToEmptyString(gosContractId)));
                paragraph.AddLineBreak();
            }

            // The trailing line break leaves a blank line under the block.
            paragraph.AddLineBreak();
        }

        /// <summary>
        /// Sets name, address and INN/KPP for one participant. Every output starts empty, and a
        /// participant type other than entrepreneur or legal entity leaves the name and INN/KPP
        /// empty.
        /// </summary>
        private void GetSellerRecipientInfo(EdoMember sr, out string name, out string addr, out string innkpp)
        {
            name = string.Empty;
            addr = string.Empty;
            innkpp = string.Empty;

            if (sr.MemberIndentityInfo != null)
            {
                if (sr.MemberIndentityInfo.Item is IndividualBusinessmanInfo)
                {
                    IndividualBusinessmanInfo ip = (IndividualBusinessmanInfo)sr.MemberIndentityInfo.Item;
                    if (ip.FIO != null)
                    {
                        // An entrepreneur's name joins the three FIO parts with spaces. Only the
                        // INN is printed, never a KPP.
                        name = string.Format("{0} {1} {2}", ip.FIO.LastName, ip.FIO.FirstName, ip.FIO.SecondName);
                    }
                    innkpp = string.IsNullOrEmpty(ip.INN) ? string.Empty : ip.INN;
                }
                else if (sr.MemberIndentityInfo.Item is EdoMemberUL)
                {
                    EdoMemberUL owner = (EdoMemberUL)sr.MemberIndentityInfo.Item;
                    name = owner.FullName;
                    // This gives "INN/KPP" when both are present and INN alone when there is no
                    // KPP. When INN is missing, nothing is printed, even if a KPP exists.
                    if (!string.IsNullOrEmpty(owner.INN) && !string.IsNullOrEmpty(owner.KPP))
                        innkpp = string.Format("{0}/{1}", owner.INN, owner.KPP);
                    else if (!string.IsNullOrEmpty(owner.INN) && string.IsNullOrEmpty(owner.KPP))
                    {
                        innkpp = owner.INN;
                    }
                }
            }

            if (sr.Address != null)
            {
                addr = GetAddressString(sr.Address);
            }
        }

        /// <summary>
        /// Free-text addresses are returned as stored. A structured Russian address is built from
        /// its parts in a fixed order: index, region, area, locality, city, street, house, building
        /// and quarter. Any other address type gives an empty string.
        /// </summary>
        private string GetAddressString(Address address)
        {
            if (address.Item is AddressInfo)
            {
                AddressInfo byText = (AddressInfo)address.Item;
                return byText.TextAddress;
            }

            else if (address.Item is RussianAddress)
            {
                RussianAddress byObj = (RussianAddress)address.Item;
                StringBuilder addr1 = new StringBuilder();
                // A dash in any address part counts as empty, so that part and its separator are
                // left out.
                if (!String.IsNullOrEmpty(DashToEmptyString(byObj.Index))) addr1.AppendFormat("{0}, ", byObj.Index);

                KSFNalog ksfNalog = new KSFNalog();
                // KSFNalog looks up the region name from its code. An empty result leaves the
                // region out.
                string region = ksfNalog.GetRegionName(byObj.RegionCode);
                if (!String.IsNullOrEmpty(region)) addr1.AppendFormat("{0}, ", region);

                if (!string.IsNullOrEmpty(DashToEmptyString(byObj.Area))) addr1.AppendFormat("{0}, ", byObj.Area);
                if (!string.IsNullOrEmpty(DashToEmptyString(byObj.Locality))) addr1.AppendFormat("{0}, ", byObj.Locality);
                // For regions 77, 78 and 92, the city is printed only when it says more than the
                // federal city's own name. The name is removed, and if 3 characters or fewer
                // remain, or the remainder is "город", the region code is printed instead. For
                // example, "г. Москва" leaves "г. ", which is 3 characters, so "77" is printed.
                if (string.Equals(byObj.RegionCode, "77", StringComparison.Ordinal) || string.Equals(byObj.RegionCode, "78", StringComparison.Ordinal) || string.Equals(byObj.RegionCode, "92", StringComparison.Ordinal))
                {
                    if (!string.IsNullOrEmpty(byObj.City))
                    {
                        string smth = byObj.City.Replace("Москва", string.Empty)
                            .Replace("Санкт-Петербург", string.Empty)
                            .Replace("Севастополь", string.Empty);
                        if (smth.Length > 3 && !string.Equals(smth.Trim(), "город", StringComparison.OrdinalIgnoreCase))
                            addr1.AppendFormat("{0}, ", byObj.City);
                        else
                            addr1.AppendFormat("{0}, ", byObj.RegionCode);
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(DashToEmptyString(byObj.City))) addr1.AppendFormat("{0}, ", byObj.City);
                }
                if (!string.IsNullOrEmpty(DashToEmptyString(byObj.Street))) addr1.AppendFormat("{0}, ", byObj.Street);
                if (!string.IsNullOrEmpty(DashToEmptyString(byObj.House))) addr1.AppendFormat("{0}, ", byObj.House);
                if (!string.IsNullOrEmpty(DashToEmptyString(byObj.Building))) addr1.AppendFormat("{0}, ", byObj.Building);
                if (!string.IsNullOrEmpty(DashToEmptyString(byObj.Quarter))) addr1.AppendFormat("{0} ", byObj.Quarter);

                // Every part adds ", ". Trimming and then cutting one trailing comma turns
                // "101000, Улица, 5, " into "101000, Улица, 5". The quarter adds only a space, so
                // it ends without a comma.
                string addr = addr1.ToString().Trim();

                if (!string.IsNullOrEmpty(addr)) if (addr.EndsWith(",")) return addr.Substring(0, addr.Length - 1);
                return addr;
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// Joins a participant's full name and address as "name, address". When one of the two is
        /// empty, only the other is returned.
        /// </summary>
        private string GetShipperRecipientCompanyString(EdoMember sr)
        {
            string name = string.Empty;
            string addr = string.Empty;

            if (sr.MemberIndentityInfo.Item is EdoMemberUL)
            {
                name = ((EdoMemberUL)sr.MemberIndentityInfo.Item).FullName;
            }
            else if (sr.MemberIndentityInfo.Item is IndividualBusinessmanInfo)
                name = ((EdoMemberUL)sr.MemberIndentityInfo.Item).FullName;
            else if (sr.MemberIndentityInfo.Item is EdoMemberForeign)
                name = ((EdoMemberForeign)sr.MemberIndentityInfo.Item).FullName;

            if (sr.Address != null) addr = GetAddressString(sr.Address);
            if (string.IsNullOrEmpty(name))
                return addr;
            else if (string.IsNullOrEmpty(addr))
                return name;
            else
                return string.Format("{0}, {1}", name, addr);
        }

        /// <summary>
        /// This returns null for a null or empty input and does not return an empty array. Each
        /// code maps to its short name at the same index.
        /// </summary>
        private string[] GetCountryShortName(string[] code)
        {
            string[] countrys = null;
            if (code != null && code.Length != 0)
            {
                OKSM oksm = new OKSM();
                countrys = new string[code.Length];
                for (int i = 0; i < code.Length; i++)
                {
                    countrys[i] = oksm.GetShortName(code[i]);
                }
            }
            return countrys;
        }

        /// <summary>
        /// The items are joined with ", ". A null or empty array gives an empty string.
        /// </summary>
        private string StringArrayToString(string[] arr)
        {
            // For example, {"a", "b", "c"} becomes "a, b, c", and a single item is returned as it
            // is.
            string val = string.Empty;
            if (arr != null && arr.Length != 0)
            {
                val = arr[0];
                for (int i = 1; i < arr.Length; i++)
                {
                    val = string.Format("{0}, {1}", val, arr[i]);
                }
            }
            return val;
        }

        /// <summary>
        /// Rates not listed here print as an empty string.
        /// </summary>
        private string TaxRateValueToString(TaxRate tax)
        {
            string value = string.Empty;
            switch (tax)
            {
                case (TaxRate.T0): value = "0%"; break;
                case (TaxRate.T10): value = "10%"; break;
                case (TaxRate.T18): value = "18%"; break;
                case (TaxRate.T20): value = "20%"; break;
                case (TaxRate.T10110): value = "10/110"; break;
                case (TaxRate.T18118): value = "18/118"; break;
                case (TaxRate.T20120): value = "20/120"; break;
                case (TaxRate.Err): value = "без НДС"; break;
                case (TaxRate.Err1): value = "НДС исчисляется налоговым агентом"; break;
            }
            return value;
        }



        /// <summary>
        /// Null or empty becomes "-" so that unfilled form cells show a dash.
        /// </summary>
        private string NullToEmptyString(string str)
        {
            return string.IsNullOrEmpty(str) ? "-" : str;
        }

        /// <summary>
        /// Zero prints as "-", so a real zero quantity cannot be told apart from an absent one.
        /// </summary>
        private string NullToEmptyDecimal(decimal str)
        {
            return str == decimal.Zero ? "-" : str.ToString();
        }

        /// <summary>
        /// Zero prints as "X", marking cells that do not apply.
        /// </summary>
        private string NullToEmptyDecimalCrois(decimal str)
        {
            return str == decimal.Zero ? "X" : str.ToString();
        }

        /// <summary>
        /// Keeps the value's own scale, so 5.100 prints with three decimals, in the current
        /// culture's format.
        /// </summary>
        private string DecimalToString(decimal str)
        {
            return str.ToString();
        }

        private string NullToEmptyDecimalTwoDigitals(decimal str)
        {
            // For example, 0 gives "-" and 3.456 gives 3.46, rounded to two places in the current
            // culture's format.
            return str == decimal.Zero ? "-" : str.ToString("0.00");
        }

        /// <summary>
        /// Zero prints as "-" only when summ is also zero. Otherwise it prints as "0.00".
        /// </summary>
        private string NullToEmptyDecimalTwoDigitalsOrZero(decimal str, decimal summ)
        {
            return str == decimal.Zero ? summ == decimal.Zero ? "-" : "0.00" : str.ToString("0.00");
        }

        /// <summary>
        /// This reads a string that has already been formatted. "-" stays "-", and any other value
        /// gives "0.00".
        /// </summary>
        private string TaxCompareTotalCost(string summ)
        {
            return summ == "-" ? "-" : "0.00";
        }

        /// <summary>
        /// Zero still prints as "0.00". This keeps the before and after cost cells filled when a
        /// value is zero.
        /// </summary>
        private string ZeroIfNull(decimal str)
        {
            return str == decimal.Zero ? "0.00" : str.ToString("0.00");
        }

        /// <summary>
        /// TotalCost prints with two decimals. A missing block or a zero total prints "-".
        /// </summary>
        private string NullToEmptyDecimalTwoDigitalsIncrease(TotalIncrease str)
        {
            if (str == null)
            {
                return "-";
            }

            return str.TotalCost == decimal.Zero ? "-" : str.TotalCost.ToString("0.00");
        }

        /// <summary>
        /// The decrease counterpart of NullToEmptyDecimalTwoDigitalsIncrease, with the same rules.
        /// </summary>
        private string NullToEmptyDecimalTwoDigitalsDecrease(TotalDecrease str)
        {
            if (str == null)
            {
                return "-";
            }

            return str.TotalCost == decimal.Zero ? "-" : str.TotalCost.ToString("0.00");
        }

        /// <summary>
        /// A missing total, a no-VAT marker and a zero sum all print as "-".
        /// </summary>
        private string NullToEmptyDecimalTwoDigitalsVATTotalDecrease(TotalDecrease str)
        {
            if (str == null)
            {
                return "-";
            }
            else if (str.VatSumm.Item is VatWithoutValue)
            {
                return "-";
            }
            // For example, a VAT sum of 15 prints as 15.00, and 0 prints as "-".
            return (decimal)str.VatSumm.Item == decimal.Zero ? "-" : string.Format("{0:0.00}", str.VatSumm.Item);
        }

        /// <summary>
        /// The same rules as the decrease variant, applied to the increase totals.
        /// </summary>
        private string NullToEmptyDecimalTwoDigitalsVATTotalIncrease(TotalIncrease str)
        {
            if (str == null)
            {
                return "-";
            }
            else if (str.VatSumm.Item is VatWithoutValue)
            {
                return "-";
            }
            return (decimal)str.VatSumm.Item == decimal.Zero ? "-" : string.Format("{0:0.00}", str.VatSumm.Item);
        }

        /// <summary>
        /// Always two decimals, so zero gives 0.00 in the current culture's format.
        /// </summary>
        private string DecimalTwoDigitals(decimal str)
        {
            return str.ToString("0.00");
        }

        /// <summary>
        /// Unlike the VATTotal variant, a zero sum prints as "0.00" here.
        /// </summary>
        private string DecimalTwoDigitalsVATDecrease(TotalDecrease str)
        {
            if (str == null)
            {
                return "-";
            }
            else if (str.VatSumm.Item is VatWithoutValue)
            {
                return "-";
            }
            return string.Format("{0:0.00}", str.VatSumm.Item);
        }

        /// <summary>
        /// The increase counterpart of DecimalTwoDigitalsVATDecrease. A missing block or the no-VAT
        /// marker gives "-", and any number, zero included, prints with two decimals.
        /// </summary>
        private string DecimalTwoDigitalsVATIncrease(TotalIncrease str)
        {
            if (str == null)
            {
                return "-";
            }
            else if (str.VatSumm.Item is VatWithoutValue)
            {
                return "-";
            }
            return string.Format("{0:0.00}", str.VatSumm.Item);
        }

    }
}
