/*
 * Turns a seller's invoice XML (part 1) and an optional buyer's acceptance XML (part 2), each with
 * its detached signature, into a one-section landscape MigraDoc document that mirrors the paper
 * form. The constructor deserializes both parts and calls CreateDocument, which runs DefineStyles,
 * then CreatePage, then FillContent. CreatePage lays out every table, writes the fixed captions
 * and fills the transfer/acceptance and signature-stamp blocks. FillContent then writes the header
 * text and one goods row per XML line into the fields upd, header and table, which CreatePage must
 * already have created. The isPrepaid flag, set at the start of FillContent, changes several cells
 * to "-".
 */
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using Document = MigraDocCore.DocumentObjectModel.Document;
using Ru.TorvaTro.Nalog.ON_SCHFDOPPR;
using Ru.TorvaTro.Xml;
using System.Collections.Generic;
using System;

namespace Ru.TorvaTro.Nalog.Pdf.UPD
{
    /// <summary>
    /// Builds the whole document inside its constructor, so the document field inherited from
    /// AbstractRender is complete once construction returns. Signature objects (pkcs7SignPart1/2)
    /// and GetSignerNameAndTitle come from the base class and are used only for the stamp boxes.
    /// </summary>
    public class ON_SCHFDOPPR_Render_5_01 : AbstractRender
    {
        /// <summary>
        /// Deserialized part 1; CreatePage, FillContent and most helpers read it, so it must be set
        /// before CreateDocument runs.
        /// </summary>
        private ON_SCHFDOPPR_5_01 schf = null;
        /// <summary>
        /// Stays null when no second XML is passed; the buyer-side cells that CreatePage fills
        /// check part2 != null first and stay blank otherwise.
        /// </summary>
        private ON_SCHFDOPPOK.ON_SCHFDOPPOK_5_01 part2 = null;

        /// <summary>
        /// Title block with three rows: FillRows1_1a writes into Rows[0] and Rows[1] by index, so
        /// CreatePage must have added those rows first.
        /// </summary>
        private Table upd = null;
        /// <summary>
        /// Goods table: CreatePage adds three heading rows, and FillContent appends one row per
        /// GoodInfo plus a final total row.
        /// </summary>
        private Table table = null;
        /// <summary>
        /// Two-column block that receives its only row, the seller/buyer/currency text, from
        /// FillRows2_7.
        /// </summary>
        private Table header = null;

        //Предоплата
        private Boolean isPrepaid = false;

        /// <summary>
        /// All five inputs go to the base constructor first; the signature bytes are not used
        /// directly here, while pkcs7SignPart1/2 from the base are used later by SetSignStamp.
        /// </summary>
        public ON_SCHFDOPPR_Render_5_01(Byte[] xml_part1, Byte[] signature_part1, Byte[] xml_part2, Byte[] signature_part2, ClientData clientData)
            : base(xml_part1, signature_part1, xml_part2, signature_part2, clientData)
        {
            // Part 1 is always parsed; there is no null check, so xml_part1 is required.
            schf = Util.DeserializeXmlToClass<ON_SCHFDOPPR_5_01>(xml_part1);

            // Part 2 is parsed only when bytes were given, leaving part2 null for a one-sided
            // document.
            if (xml_part2 != null)
                part2 = Util.DeserializeXmlToClass<ON_SCHFDOPPOK.ON_SCHFDOPPOK_5_01>(xml_part2);

            // Runs last because layout and filling read both schf and part2.
            CreateDocument();
        }

        private void CreateDocument()
        {
            // A fresh document each time; styles, section and tables are all added to it in the
            // calls below.
            document = new Document();
            document.Info.Title = "ON_SCHFDOPPR";
            document.Info.Author = String.Empty;

            // Styles must exist first because later paragraphs and tables refer to them by name
            // ("Normal", "Sign", "Table").
            DefineStyles();
            CreatePage();
            // FillContent writes into tables CreatePage created, so these two calls cannot be
            // swapped.
            FillContent();
        }

        /// <summary>
        /// Стили
        /// </summary>
        private void DefineStyles()
        {
            // "Normal" is the base for every other style here: 8 pt Times New Roman, regular.
            Style style = document.Styles["Normal"];
            style.Font.Name = "Times New Roman";
            style.Font.Size = 8;
            style.Font.Bold = false;
            style.Font.Italic = false;

            // 6 pt style used for the small captions such as "(подпись)" and "(ФИО)" printed under
            // signature lines.
            style = document.Styles.AddStyle("Sign", "Normal");
            style.Font.Name = "Times New Roman";
            style.Font.Size = 6;
            style.Font.Bold = false;
            style.Font.Italic = false;

            // 10 pt style, used for the "Функция" text in the title block.
            style = document.Styles.AddStyle("Table", "Normal");
            style.Font.Name = "Times New Roman";
            style.Font.Size = 10;
            style.Font.Bold = false;
            style.Font.Italic = false;

            // Each UnderLine_* style is Normal plus a single right-aligned tab stop at the
            // distance in its name, e.g. 4.5 cm here.
            style = document.Styles.AddStyle("UnderLine_4_5", "Normal");
            style.ParagraphFormat.AddTabStop("4.5cm", TabAlignment.Right);

            style = document.Styles.AddStyle("UnderLine_11_5", "Normal");
            style.ParagraphFormat.AddTabStop("11.5cm", TabAlignment.Right);

            style = document.Styles.AddStyle("UnderLine_12_5", "Normal");
            style.ParagraphFormat.AddTabStop("12.5cm", TabAlignment.Right);

            style = document.Styles.AddStyle("UnderLine_14", "Normal");
            style.ParagraphFormat.AddTabStop("14.0cm", TabAlignment.Right);

            style = document.Styles.AddStyle("UnderLine_15", "Normal");
            style.ParagraphFormat.AddTabStop("15.0cm", TabAlignment.Right);
        }

        /// <summary>
        /// Страница
        /// </summary>
        private void CreatePage()
        {
            // One section holds everything, so the order of AddTable calls below is the order of
            // the blocks on the page.
            Section section = document.AddSection();

            //PageSetup
            section.PageSetup.PageFormat = PageFormat.A4;
            // Landscape A4 is 29.7 cm wide; with 0.5 cm left and right margins the content area is
            // 28.7 cm.
            section.PageSetup.Orientation = Orientation.Landscape;
            section.PageSetup.LeftMargin = "0.5cm";
            section.PageSetup.TopMargin = "0.75cm";
            section.PageSetup.RightMargin = "0.5cm";
            section.PageSetup.BottomMargin = "0.0cm";

            Paragraph paragraph = null;
            Row row = null;

            #region Коды по ОКУД и ОКПО
            // Three columns: column 0 holds the function text merged over all three rows, column 1
            // later receives the invoice and correction lines, column 2 holds the right-aligned
            // form caption lines.
            upd = section.AddTable();
            upd.AddColumn("3.0cm");
            upd.AddColumn("11.0cm");
            upd.AddColumn("14.0cm");
            upd.Rows.LeftIndent = 0;
            upd.Borders.Color = Colors.Black;
            // Borders are hidden table-wide; individual cell borders are switched on where a line
            // is needed.
            upd.Borders.Visible = false;
            upd.Borders.Width = 0.25;

            //0. Объединенная таблица 1-2
            row = upd.AddRow();
            // A MigraDoc heading row is repeated at the top of each new page.
            row.HeadingFormat = true;

            Paragraph p;
            Cell c = row.Cells[0];
            p = c.AddParagraph();
            p.Style = "Table";
            p.Format.Alignment = ParagraphAlignment.Left;
            // Prints the name of the Fuction value through ToString.
            p.AddText(String.Format("Функция: {0}", schf.Document.Fuction.ToString()));
            // MergeDown = 2 spans rows 0–2, which relies on the two AddRow calls that follow.
            row[0].MergeDown = 2;
            // The right border of the 3 cm left column; most later tables repeat it on column 0 so
            // the vertical line runs down the page.
            row[0].Borders.Right.Visible = true;

            c = row.Cells[2];
            p = c.AddParagraph();
            p.Style = "Normal";
            p.Format.Alignment = ParagraphAlignment.Right;
            p.AddText("Визуализация электронного документа");

            row = upd.AddRow();
            c = row.Cells[2];
            p = c.AddParagraph();
            p.Style = "Normal";
            p.Format.Alignment = ParagraphAlignment.Right;
            p.AddText("в соответствии с приказом ФНС России");

            row = upd.AddRow();
            c = row.Cells[2];
            p = c.AddParagraph();
            p.Style = "Normal";
            p.Format.Alignment = ParagraphAlignment.Right;
            p.AddText("от 24.03.16 № ММВ-7-15/155@");
            #endregion
      

            #region Таблица 1 заголовок
            // Column 0 is 3 cm like the other tables so the left column lines up; FillRows2_7 adds
            // the row.
            header = section.AddTable();
            header.AddColumn("3.0cm");
            header.AddColumn("23.6cm");
            header.Rows.LeftIndent = 0;

            #endregion


            #region Таблица 2 (заголовок)

            // Fifteen columns; the cell index used in the heading rows is the same index
            // FillContent uses for each goods row (3–4 unit, 12–13 country, 14 customs
            // declaration).
            table = section.AddTable();
            table.Style = "Normal";
            table.Borders.Color = Colors.Black;
            table.Borders.Width = 0.25;
            table.Rows.LeftIndent = 0;

            table.AddColumn("1.0cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("2.0cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("4.0cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("1.0cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("1.5cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("1.5cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("2.5cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("2.5cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("2.0cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("1.5cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("2.0cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("2.5cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("1.5cm").Format.Alignment = ParagraphAlignment.Left;

            table.AddColumn("2.0cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("1.5cm").Format.Alignment = ParagraphAlignment.Left;

            // First of three heading rows; most cells use MergeDown = 1 to cover the second
            // heading row, while the unit and country cells use MergeRight = 1 and get
            // sub-captions beneath.
            row = table.AddRow();
            row.HeadingFormat = true;
            row.Format.Alignment = ParagraphAlignment.Left;

            //1
            row.Cells[0].AddParagraph("№ п/п");
            row.Cells[0].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[0].VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Top;
            row.Cells[0].MergeDown = 1;

            //2
            row.Cells[1].AddParagraph("Код товара/ работ, услуг");
            row.Cells[1].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[1].VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Top;
            row.Cells[1].MergeDown = 1;

            //3
            row.Cells[2].AddParagraph("Наименование товара (описание выполненных работ, оказанных услуг), имущественного права");
            row.Cells[2].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[2].VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Top;
            row.Cells[2].MergeDown = 1;

            //4
            row.Cells[3].AddParagraph("Единица измерения");
            row.Cells[3].Format.Alignment = ParagraphAlignment.Center;
            // Spans columns 3 and 4; the second heading row puts the code and the unit name under
            // it.
            row.Cells[3].MergeRight = 1;

            //6
            row.Cells[5].AddParagraph("Коли-чество (объем)");
            row.Cells[5].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[5].VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Top;
            // Columns 5–11 all merge down, so the second heading row leaves them empty.
            row.Cells[5].MergeDown = 1;

            //7
            row.Cells[6].AddParagraph("Цена (тариф) за единицу измерения");
            row.Cells[6].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[6].VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Top;
            row.Cells[6].MergeDown = 1;

            //8
            row.Cells[7].AddParagraph("Стоимость товаров (работ, услуг), имущест-венных прав без налога - всего");
            row.Cells[7].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[7].VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Top;
            row.Cells[7].MergeDown = 1;

            //9
            row.Cells[8].AddParagraph("В том числе сумма акциза");
            row.Cells[8].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[8].VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Top;
            row.Cells[8].MergeDown = 1;

            //10
            row.Cells[9].AddParagraph("Нало-говая ставка");
            row.Cells[9].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[9].VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Top;
            row.Cells[9].MergeDown = 1;

            //11
            row.Cells[10].AddParagraph("Сумма налога, предъяв-ляемая покупа-телю");
            row.Cells[10].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[10].VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Top;
            row.Cells[10].MergeDown = 1;

            //12
            row.Cells[11].AddParagraph("Стоимость товаров (работ, услуг), имущест-венных прав с налогом - всего");
            row.Cells[11].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[11].VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Top;
            row.Cells[11].MergeDown = 1;

            //13,14
            row.Cells[12].AddParagraph("Страна происхождения товара");
            row.Cells[12].Format.Alignment = ParagraphAlignment.Center;
            row.Cells[12].MergeRight = 1;

            //15
            row.Cells[14].AddParagraph("Номер тамо-женной декла-рации");
            row.Cells[14].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[14].VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Top;
            row.Cells[14].MergeDown = 1;

            // Only the cells not covered from above (3, 4, 12, 13) get text here; writing into a
            // cell covered by a MergeDown would be hidden under the merge.
            row = table.AddRow();
            row.HeadingFormat = true;
            row.Format.Alignment = ParagraphAlignment.Left;

            //5
            row.Cells[3].AddParagraph("код");
            row.Cells[3].Format.Alignment = ParagraphAlignment.Left;

            row.Cells[4].AddParagraph("условное обозна-чение (нацио-нальное)");
            row.Cells[4].Format.Alignment = ParagraphAlignment.Left;

            //14.1
            row.Cells[12].AddParagraph("цифро-вой код");
            row.Cells[12].Format.Alignment = ParagraphAlignment.Left;

            //14.2
            row.Cells[13].AddParagraph("краткое наиме-нование");
            row.Cells[13].Format.Alignment = ParagraphAlignment.Left;


            // Column numbering row; being a heading row too, all three rows repeat on later pages.
            row = table.AddRow();
            row.HeadingFormat = true;
            row.Format.Alignment = ParagraphAlignment.Center;

            row.Cells[0].AddParagraph("А");
            row.Cells[1].AddParagraph("Б");
            row.Cells[2].AddParagraph("1");
            row.Cells[3].AddParagraph("2");
            row.Cells[4].AddParagraph("2a");
            row.Cells[5].AddParagraph("3");
            row.Cells[6].AddParagraph("4");
            row.Cells[7].AddParagraph("5");
            row.Cells[8].AddParagraph("6");
            row.Cells[9].AddParagraph("7");
            row.Cells[10].AddParagraph("8");
            row.Cells[11].AddParagraph("9");
            row.Cells[12].AddParagraph("10");
            row.Cells[13].AddParagraph("10a");
            row.Cells[14].AddParagraph("11");
            #endregion

            // Draws a 0.75-wide box around six columns from column 0 over the first two rows of
            // the goods table.
            table.SetEdge(0, 0, 6, 2, Edge.Box, BorderStyle.Single, 0.75);


            Table table_aa1 = null;

            #region Таблица 3 (а, б1)

            // Single empty row whose only visible line is the right border of the 3 cm column,
            // continuing the left-column rule between blocks.
            table_aa1 = section.AddTable();
            table_aa1.Style = "Normal";
            table_aa1.Borders.Color = Colors.Black;
            table_aa1.Borders.Visible = false;
            table_aa1.Borders.Width = 0.25;
            table_aa1.Rows.LeftIndent = 0;

            table_aa1.AddColumn("3.0cm").Format.Alignment = ParagraphAlignment.Left;
            table_aa1.AddColumn("20.0cm").Format.Alignment = ParagraphAlignment.Left;

            row = table_aa1.AddRow();
            row[0].Borders.Right.Visible = true;
            #endregion

            table.SetEdge(0, 0, 6, 2, Edge.Box, BorderStyle.Single, 0.75);


            Table table_2a = null;
            #region Таблица 4 (2а)

            // Signature block for the organisation head and chief accountant; the 0.5 cm columns
            // are spacers, and cells 3, 5, 9 and 11 show only a bottom border to form blank lines.
            table_2a = section.AddTable();
            table_2a.Style = "Normal";
            table_2a.Borders.Color = Colors.Black;
            table_2a.Borders.Visible = false;
            table_2a.Borders.Width = 0.25;
            table_2a.Rows.LeftIndent = 0;

            table_2a.AddColumn("3.0cm").Format.Alignment = ParagraphAlignment.Left;
            table_2a.AddColumn("6.0cm").Format.Alignment = ParagraphAlignment.Left;
            table_2a.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            table_2a.AddColumn("2.0cm").Format.Alignment = ParagraphAlignment.Left;
            table_2a.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            table_2a.AddColumn("4.0cm").Format.Alignment = ParagraphAlignment.Left;
            table_2a.AddColumn("1.0cm").Format.Alignment = ParagraphAlignment.Left;
            table_2a.AddColumn("4.5cm").Format.Alignment = ParagraphAlignment.Left;
            table_2a.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            table_2a.AddColumn("2.0cm").Format.Alignment = ParagraphAlignment.Left;
            table_2a.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            table_2a.AddColumn("4.0cm").Format.Alignment = ParagraphAlignment.Left;

            row = table_2a.AddRow();
            // The sheet count is a fixed blank in the text; MergeDown keeps this cell over the
            // caption row as well.
            row[0].AddParagraph("Документ составлен на _____ Листах");
            row[0].Borders.Right.Visible = true;
            row[0].MergeDown = 1;
            row[1].AddParagraph("Руководитель организации или иное уполномоченное лицо");
            row[1].Borders.Left.Visible = true;
            row[3].Borders.Bottom.Visible = true;
            row[5].Borders.Bottom.Visible = true;

            row[7].AddParagraph("Главный бухгалтер или иное уполномоченное лицо");
            row[9].Borders.Bottom.Visible = true;
            row[11].Borders.Bottom.Visible = true;

            // Captions sit in the same columns as the lines above them so each label falls under
            // its blank line.
            row = table_2a.AddRow();
            p = row.Cells[3].AddParagraph();
            p.Style = "Sign";
            p.Format.Alignment = ParagraphAlignment.Center;
            p.AddText("(подпись)");

            p = row.Cells[5].AddParagraph();
            p.Style = "Sign";
            p.Format.Alignment = ParagraphAlignment.Center;
            p.AddText("(ФИО)");

            p = row.Cells[9].AddParagraph();
            p.Style = "Sign";
            p.Format.Alignment = ParagraphAlignment.Center;
            p.AddText("(подпись)");

            p = row.Cells[11].AddParagraph();
            p.Style = "Sign";
            p.Format.Alignment = ParagraphAlignment.Center;
            p.AddText("(ФИО)");

            #endregion

            Table table_rekvizit = null;
            #region  Таблица 5 (Реквизиты свидетельства)

            // Same column pattern as the previous block up to column 5, then a wide column 7 for
            // the registration certificate line.
            table_rekvizit = section.AddTable();
            table_rekvizit.Style = "Normal";
            table_rekvizit.Borders.Color = Colors.Black;
            table_rekvizit.Borders.Visible = false;
            table_rekvizit.Rows.LeftIndent = 0;

            table_rekvizit.AddColumn("3.0cm").Format.Alignment = ParagraphAlignment.Left;
            table_rekvizit.AddColumn("6.0cm").Format.Alignment = ParagraphAlignment.Left;
            table_rekvizit.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            table_rekvizit.AddColumn("2.0cm").Format.Alignment = ParagraphAlignment.Left;
            table_rekvizit.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            table_rekvizit.AddColumn("4.0cm").Format.Alignment = ParagraphAlignment.Left;
            table_rekvizit.AddColumn("2.5cm").Format.Alignment = ParagraphAlignment.Left;
            table_rekvizit.AddColumn("10.0cm").Format.Alignment = ParagraphAlignment.Left;

            row = table_rekvizit.AddRow();
            row[1].AddParagraph("Индивидуальный предприниматель");
            row[0].Borders.Right.Visible = true;
            row[1].Borders.Left.Visible = true;
            row[3].Borders.Bottom.Visible = true;
            row[5].Borders.Bottom.Visible = true;
            row[7].Borders.Bottom.Visible = true;

            row = table_rekvizit.AddRow();
            p = row.Cells[3].AddParagraph();
            p.Style = "Sign";
            p.Format.Alignment = ParagraphAlignment.Center;
            p.AddText("(подпись)");
            // The second row also underlines cells 1–7, drawing a rule across the whole block
            // below the captions.
            row.Cells[3].Borders.Bottom.Visible = true;
            p = row.Cells[5].AddParagraph();
            p.Style = "Sign";
            p.Format.Alignment = ParagraphAlignment.Center;
            p.AddText("(ФИО)");
            p = row.Cells[7].AddParagraph();
            p.Style = "Sign";
            p.Format.Alignment = ParagraphAlignment.Center;
            p.AddText("(реквизиты свидетельства о государственной регистрации индивидуального предпринимателя)");
            row.Cells[1].Borders.Left.Visible = true;
            row.Cells[0].Borders.Right.Visible = true;
            row.Cells[1].Borders.Bottom.Visible = true;
            row.Cells[2].Borders.Bottom.Visible = true;
            row.Cells[3].Borders.Bottom.Visible = true;
            row.Cells[4].Borders.Bottom.Visible = true;
            row.Cells[5].Borders.Bottom.Visible = true;
            row.Cells[6].Borders.Bottom.Visible = true;
            row.Cells[7].Borders.Bottom.Visible = true;

            #endregion

            table.SetEdge(0, 0, 6, 2, Edge.Box, BorderStyle.Single, 0.75);

                    
            Table table5 = null;
            #region Таблица 5
            // The 8.5 cm first column holds the caption; column 1 is the underlined field.
            table5 = section.AddTable();
            table5.Style = "Normal";
            table5.Borders.Color = Colors.Black;
            table5.Borders.Visible = false;
            table5.Rows.LeftIndent = 0;

            table5.AddColumn("8.5cm").Format.Alignment = ParagraphAlignment.Left;
            table5.AddColumn("20.0cm").Format.Alignment = ParagraphAlignment.Left;

            row = table5.AddRow();
            row[0].AddParagraph("Основание передачи(сдачи)/получения (приемки)");
            row[1].Borders.Bottom.Visible = true;
            // The field is filled only when the document has Action and Shipment; otherwise the
            // underlined line stays empty.
            if (schf.Document.Action != null && schf.Document.Action.Shipment != null)
            {
                row[1].AddParagraph(ShipmentWarrantToString(schf.Document.Action.Shipment.ShipmentWarrants));
            }


            row = table5.AddRow();
            p = row.Cells[1].AddParagraph();
            p.Style = "Sign";
            p.Format.Alignment = ParagraphAlignment.Center;
            p.AddText("(договор; доверенность и др.)");
            #endregion

            table.SetEdge(0, 0, 6, 2, Edge.Box, BorderStyle.Single, 0.75);


            Table table6 = null;
            #region Таблица 6
            // Transport data line: only the caption and an empty underlined field are drawn.
            table6 = section.AddTable();
            table6.Style = "Normal";
            table6.Borders.Color = Colors.Black;
            table6.Borders.Visible = false;
            table6.Rows.LeftIndent = 0;

            table6.AddColumn("6.5cm").Format.Alignment = ParagraphAlignment.Left;
            table6.AddColumn("22.0cm").Format.Alignment = ParagraphAlignment.Left;

            row = table6.AddRow();
            row[0].AddParagraph("Данные о транспортировке и грузе");
            row[1].Borders.Bottom.Visible = true;


            row = table6.AddRow();
            p = row.Cells[1].AddParagraph();
            p.Style = "Sign";
            p.Format.Alignment = ParagraphAlignment.Center;
            p.AddText("(транспортная накладная, поручение экспедитору, экспедиторская / складская расписка и др. / масса нетто/ брутто груза, " +
                "если не приведены ссылки на транспортные документы, содержащие эти сведения)");

            #endregion

            table.SetEdge(0, 0, 6, 2, Edge.Box, BorderStyle.Single, 0.75);


            Table table7 = null;

            #region Таблица 7

            // Two halves: columns 0–5 are the transfer side, column 6 is a 0.2 cm gap, columns
            // 7–11 are the receiving side.
            table7 = section.AddTable();
            table7.Style = "Normal";
            table7.Borders.Color = Colors.Black;
            table7.Borders.Visible = false;
            table7.Borders.Width = 0.25;

            table7.Rows.LeftIndent = 0;

            table7.AddColumn("3.5cm").Format.Alignment = ParagraphAlignment.Left;
            table7.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            table7.AddColumn("3.5cm").Format.Alignment = ParagraphAlignment.Left;
            table7.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            table7.AddColumn("5.0cm").Format.Alignment = ParagraphAlignment.Left;
            table7.AddColumn("1.0cm").Format.Alignment = ParagraphAlignment.Left;
            table7.AddColumn("0.2cm").Format.Alignment = ParagraphAlignment.Left; 
            table7.AddColumn("3.5cm").Format.Alignment = ParagraphAlignment.Left;
            table7.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            table7.AddColumn("3.5cm").Format.Alignment = ParagraphAlignment.Left;
            table7.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            table7.AddColumn("5.0cm").Format.Alignment = ParagraphAlignment.Left;



            row = table7.AddRow();
            row[0].AddParagraph("Товар(груз) передал/услуги, результаты работ, права сдал");
            // MergeRight = 5 spans columns 0–5 and MergeRight = 4 at column 7 spans 7–11, so each
            // caption covers its half.
            row[0].MergeRight = 5;
            row[7].AddParagraph("Товар(груз) получил/услуги, результаты работ, права принял");
            row[7].MergeRight = 4;

            // Every row of this table repeats these two borders; together they draw the vertical
            // divider between the halves, and a row without them leaves a gap in it.
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            row = table7.AddRow();

            Ru.TorvaTro.Nalog.ON_SCHFDOPPR.RepresentativeSeller seller_rp = null;
            Ru.TorvaTro.Nalog.ON_SCHFDOPPR.Shipment shipment = null;
            // The seller's representative is taken only when the Transferor has an item that is a
            // RepresentativeSeller.
            if(schf.Document.Action != null && schf.Document.Action.Shipment != null && schf.Document.Action.Shipment.Transferor != null)
            {
                // The shipment is kept even when its Item is not a representative, because its
                // Date is printed further down.
                shipment = schf.Document.Action.Shipment;
                if (shipment.Transferor.Item != null) seller_rp = shipment.Transferor.Item as Ru.TorvaTro.Nalog.ON_SCHFDOPPR.RepresentativeSeller;
            }
            // The receiver side mirrors the seller side, but it reads part2 and is reached only
            // when the whole chain down to Receiptor is present.
            Ru.TorvaTro.Nalog.ON_SCHFDOPPOK.RepresentativeBuyer sign_receiver = null;
            Ru.TorvaTro.Nalog.ON_SCHFDOPPOK.GoodsReceiptance goodsReceiptance = null;
            if (part2 != null && part2.Buyer != null && part2.Buyer.Action != null &&
                part2.Buyer.Action.GoodsReceiptance != null && part2.Buyer.Action.GoodsReceiptance.Receiptor != null)
            {
                // Kept so the receipt Date can be printed later even without a
                // RepresentativeBuyer.
                goodsReceiptance = part2.Buyer.Action.GoodsReceiptance;
                if (goodsReceiptance.Receiptor.Item != null) sign_receiver = goodsReceiptance.Receiptor.Item as Ru.TorvaTro.Nalog.ON_SCHFDOPPOK.RepresentativeBuyer;
            }
            // Bottom borders on 0, 2, 4 and 7, 9, 11 form the position, signature and name lines
            // for each side.
            row[0].Borders.Bottom.Visible = true;
            row[2].Borders.Bottom.Visible = true;
            row[4].Borders.Bottom.Visible = true;
            row[7].Borders.Bottom.Visible = true;
            row[9].Borders.Bottom.Visible = true;
            row[11].Borders.Bottom.Visible = true;
            if (seller_rp != null)
            {
                row[0].AddParagraph(seller_rp.Title);
                // The name parts are joined with single spaces; a null part adds nothing, so a
                // missing middle name leaves a trailing space.
                row[4].AddParagraph(seller_rp.Fio.LastName + " " + seller_rp.Fio.FirstName + " " + seller_rp.Fio.SecondName);
            }
            if (sign_receiver != null)
            {
                row[7].AddParagraph(sign_receiver.Title);
                row[11].AddParagraph(sign_receiver.Fio.LastName + " " + sign_receiver.Fio.FirstName + " " + sign_receiver.Fio.SecondName);
            }
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            row = table7.AddRow();
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            p = row.Cells[0].AddParagraph();
            p.Style = "Sign";
            p.Format.Alignment = ParagraphAlignment.Center;
            p.AddText("(должность)");

            p = row.Cells[2].AddParagraph();
            p.Style = "Sign";
            p.Format.Alignment = ParagraphAlignment.Center;
            p.AddText("(подпись)");

            p = row.Cells[4].AddParagraph();
            p.Style = "Sign";
            p.Format.Alignment = ParagraphAlignment.Center;
            p.AddText("(ФИО)");

            p = row.Cells[7].AddParagraph();
            p.Style = "Sign";
            p.Format.Alignment = ParagraphAlignment.Center;
            p.AddText("(должность)");

            p = row.Cells[9].AddParagraph();
            p.Style = "Sign";
            p.Format.Alignment = ParagraphAlignment.Center;
            p.AddText("(подпись)");

            p = row.Cells[11].AddParagraph();
            p.Style = "Sign";
            p.Format.Alignment = ParagraphAlignment.Center;
            p.AddText("(ФИО)");

            // Date row: captions span three columns, and the date field at 3 or 10 spans two.
            row = table7.AddRow();
            row[0].AddParagraph("Дата отгрузки, передачи (сдачи)");
            row[0].MergeRight = 2;
            row[7].AddParagraph("Дата получения (приемки)");
            row[7].MergeRight = 2;
            row[3].MergeRight = 1;
            row[3].Borders.Bottom.Visible = true;
            if (shipment != null)
            {
                // The date is printed as the raw XML string, without parsing.
                row[3].AddParagraph(shipment.Date);
            }
            row[10].MergeRight = 1;
            row[10].Borders.Bottom.Visible = true;
            if (goodsReceiptance != null)
            {
                row[10].AddParagraph(goodsReceiptance.Date);
            }
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            row = table7.AddRow();
            row[0].AddParagraph("Иные сведения об отгрузке, передаче");
            row[0].MergeRight = 4;
            row[7].AddParagraph("Иные сведения о получении, приемке");
            row[7].MergeRight = 4;
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            row = table7.AddRow();
            // Transfer-side details are printed only when Action and Shipment exist.
            if (schf.Document.Action != null && schf.Document.Action.Shipment != null)
            {
                row[0].AddParagraph(schf.Document.Action.Shipment.OperationDetails);
            }
            row[0].MergeRight = 4;
            row[0].Borders.Bottom.Visible = true;

            // Receiving-side details come from part2, so a one-sided document leaves this field
            // blank.
            if (part2 != null && part2.Buyer.Action != null && part2.Buyer.Action.GoodsReceiptance !=null)
            {
                row[7].AddParagraph(part2.Buyer.Action.GoodsReceiptance.OperationDetails);
            }
            row[7].MergeRight = 4;
            row[7].Borders.Bottom.Visible = true;
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            row = table7.AddRow();
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            p = row.Cells[0].AddParagraph();
            row[0].MergeRight = 4;
            p.Style = "Sign";
            p.Format.Alignment = ParagraphAlignment.Center;
            p.AddText("(ссылки на неотъемлемые приложения, сопутствующие документы, иные документы и т.п.)");

            p = row.Cells[7].AddParagraph();
            row[7].MergeRight = 4;
            p.Style = "Sign";
            p.Format.Alignment = ParagraphAlignment.Center;
            p.AddText("(информация о наличии/отсутствии претензии; ссылки на неотъемлемые приложения, и другие документы и т.п.)");

            // Second pair of position/signature/name lines; they are drawn empty and carry no
            // data.
            row = table7.AddRow();
            row[0].AddParagraph("Ответственный за правильность оформления факта хозяйственной жизни");
            row[0].MergeRight = 5;
            row[7].AddParagraph("Ответственный за правильность оформления факта хозяйственной жизни");
            row[7].MergeRight = 4;
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            row = table7.AddRow();
            row[0].Borders.Bottom.Visible = true;
            row[2].Borders.Bottom.Visible = true;
            row[4].Borders.Bottom.Visible = true;

            row[7].Borders.Bottom.Visible = true;
            row[9].Borders.Bottom.Visible = true;
            row[11].Borders.Bottom.Visible = true;
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            row = table7.AddRow();
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            p = row.Cells[0].AddParagraph();
            p.Style = "Sign";
            p.Format.Alignment = ParagraphAlignment.Center;
            p.AddText("(должность)");

            p = row.Cells[2].AddParagraph();
            p.Style = "Sign";
            p.Format.Alignment = ParagraphAlignment.Center;
            p.AddText("(подпись)");

            p = row.Cells[4].AddParagraph();
            p.Style = "Sign";
            p.Format.Alignment = ParagraphAlignment.Center;
            p.AddText("(ФИО)");

            p = row.Cells[7].AddParagraph();
            p.Style = "Sign";
            p.Format.Alignment = ParagraphAlignment.Center;
            p.AddText("(должность)");

            p = row.Cells[9].AddParagraph();
            p.Style = "Sign";
            p.Format.Alignment = ParagraphAlignment.Center;
            p.AddText("(подпись)");

            p = row.Cells[11].AddParagraph();
            p.Style = "Sign";
            p.Format.Alignment = ParagraphAlignment.Center;
            p.AddText("(ФИО)");

            row = table7.AddRow();
            row[0].AddParagraph("Наименование экономического субъекта – составителя документа (в т.ч. комиссионера / агента)");
            row[0].MergeRight = 4;
            row[7].AddParagraph("Наименование экономического субъекта – составителя документа");
            row[7].MergeRight = 4;
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            // Row for the names of the parties that created the document: seller side in column 0,
            // buyer side in column 7.
            row = table7.AddRow();
            row[0].AddParagraph();
            row[0].MergeRight = 4;
            row[0].Borders.Bottom.Visible = true;

            p.Format.Alignment = ParagraphAlignment.Center;
            // string.Format turns a null name into an empty string, so no "-" placeholder appears
            // here.
            String str = schf.Document.OrgNameSfaktCreator;
            p = row[0].AddParagraph(string.Format("{0}", str));
            p.Format.Alignment = ParagraphAlignment.Center;

            // The buyer-side name is written only when part 2 exists.
            if (part2 != null)
            {
                str = part2.Buyer.OrgNameDocExchCreator;
                p = row[7].AddParagraph(string.Format("{0}", str));
                p.Format.Alignment = ParagraphAlignment.Center;
            }
    
            // An extra empty paragraph is added after any name in column 7.
            row[7].AddParagraph();
            row[7].MergeRight = 4;
            row[7].Borders.Bottom.Visible = true;
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            row = table7.AddRow();
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            p = row.Cells[0].AddParagraph();
            row[0].MergeRight = 4;
            p.Style = "Sign";
            p.Format.Alignment = ParagraphAlignment.Center;
            p.AddText("(может не заполняться при проставлении печати в М.П., может быть указан ИНН / КПП)");

            p = row.Cells[7].AddParagraph();
            row[7].MergeRight = 4;
            p.Style = "Sign";
            p.Format.Alignment = ParagraphAlignment.Center;
            p.AddText("(может не заполняться при проставлении печати в М.П., может быть указан ИНН / КПП)");

            // Stamp place captions; the signature stamp boxes go in a further row added after
            // FillInfoAboutAction.
            row = table7.AddRow();
            row[0].AddParagraph("М.П.");
            row[0].MergeRight = 4;
            row[7].AddParagraph("М.П.");
            row[7].MergeRight = 4;
            #endregion

            // The info paragraph is added to the section after table7.
            paragraph = FillInfoAboutAction(section, paragraph);

            // Added to table7 after the paragraph, yet it still renders inside table7, so the
            // stamps appear above the info paragraph.
            row = table7.AddRow();
            int columnNum = 3;
            // Seller stamp at column 3, spanning 3–4 after the merge inside SetSignStamp; the
            // buyer stamp at column 10 spans 10–11, under each side's date field.
            SetSignStamp(row, columnNum, pkcs7SignPart1, true);
            columnNum = 10;
            SetSignStamp(row, columnNum, pkcs7SignPart2, false);
        }

        /// <summary>
        /// Draws one signature stamp box in a table7 row: with no signature the cell is left
        /// untouched; otherwise two cells are merged, boxed, and filled with text built by
        /// FillSignerPart1 or FillSignerPart2 from the signer data taken from the certificate.
        /// </summary>
        private void SetSignStamp(MigraDocCore.DocumentObjectModel.Tables.Row row, int columnNum, System.Security.Cryptography.Pkcs.SignedCms pkcs7SignPart, bool isPart1)
        {
            // A missing signature for this part means no box at all, not an empty box.
            if (pkcs7SignPart == null) { return; }
            row[columnNum].MergeRight = 1;
            row[columnNum].Borders.Visible = true;

            // GetSignerNameAndTitle is from the base class; when it returns null the box is still
            // drawn but no stamp text is built.
            SignData signRectangle = GetSignerNameAndTitle(pkcs7SignPart);
            String signStampStr = null;
            if(signRectangle != null)
            {
                if(isPart1)
                {
                    signStampStr = FillSignerPart1(row, signRectangle, columnNum);
                }
                else
                {
                    signStampStr = FillSignerPart2(row, signRectangle, columnNum);
                }
            }

            // The stamp uses the 6 pt "Sign" style, centred in the merged box.
            Paragraph stampParagraph = row[columnNum].AddParagraph(signStampStr);
            stampParagraph.Style = "Sign";
            stampParagraph.Format.Alignment = ParagraphAlignment.Center;
        }

        /// <summary>
        /// Adds one 6 pt paragraph to the section holding InfoAboutAction1: a leading line break,
        /// the FileId if it is not blank, then each non-blank TextInfo value in order, joined with
        /// no separator. When InfoAboutAction1 is null the incoming paragraph is returned and
        /// nothing is added.
        /// </summary>
        private Paragraph FillInfoAboutAction(Section section, Paragraph paragraph)
        {
            if (schf.Document.SFaktInfo.InfoAboutAction1 == null) return paragraph;
            paragraph = section.AddParagraph();
            paragraph.AddLineBreak();
            paragraph.Style = "Sign";
            if (!String.IsNullOrWhiteSpace(schf.Document.SFaktInfo.InfoAboutAction1.FileId))
                paragraph.AddText(schf.Document.SFaktInfo.InfoAboutAction1.FileId);
            // With FileId set but no TextInfos, the paragraph holds only the line break and
            // FileId.
            if (schf.Document.SFaktInfo.InfoAboutAction1.TextInfos == null) return paragraph;

            foreach (TextInfo ti in schf.Document.SFaktInfo.InfoAboutAction1.TextInfos)
            {
                if (String.IsNullOrWhiteSpace(ti.Value)) continue;
                paragraph.AddText(ti.Value);
            }
            return paragraph;
        }

        /// <summary>
        /// Builds the seller stamp text and checks it against the first signer in part 1.
        /// allCorrect turns false on any mismatch between certificate data (signRectangle) and the
        /// XML signer, and the box is then shaded LightPink. The INN shown is aligned to the XML
        /// form with respect to a "00" prefix. If there are no signers, or the first is neither
        /// type, nothing is compared and the title and OGRN lines stay empty.
        /// </summary>
        private String FillSignerPart1(Row row, SignData signRectangle, int columnNum)
        {
            bool allCorrect = true;
            String title = String.Empty;
            String ogrn = null;
            String xmlInn = null;

            String signStampStr = null;

            if (schf.Document.Signers != null && schf.Document.Signers.Length > 0)
            {
                // Only the first signer is considered, even when the XML lists several.
                Signer signer = schf.Document.Signers[0];
                if (signer.Item is SignerUL)
                {
                    SignerUL signerUL = (SignerUL)signer.Item;
                    String xmlName = signerUL.Fio == null ? null : signerUL.Fio.LastName + ' ' + signerUL.Fio.FirstName + ' ' + signerUL.Fio.SecondName;
                    // Names are compared ignoring case, as "Last First Second"; a null Fio gives a
                    // null xmlName, which never equals a non-null certificate name.
                    if (!String.Equals(signRectangle.Name, xmlName, StringComparison.OrdinalIgnoreCase)) allCorrect = false;
                    xmlInn = signerUL.INN;
                    // For a legal-entity signer only the name is checked; its INN is kept for the
                    // prefix alignment and its title becomes a stamp line.
                    title = signerUL.Title + "\r\n";
                }
                else if (signer.Item is IndividualBusinessmanInfo)
                {
                    IndividualBusinessmanInfo individualBusinessmanInfo = (IndividualBusinessmanInfo)signer.Item;
                    String xmlName = individualBusinessmanInfo.FIO == null ? null : individualBusinessmanInfo.FIO.LastName + ' ' + individualBusinessmanInfo.FIO.FirstName + ' ' + individualBusinessmanInfo.FIO.SecondName;
                    if (!String.Equals(signRectangle.Name, xmlName, StringComparison.OrdinalIgnoreCase)) allCorrect = false;
                    // INNs match if they are equal or differ only by a leading "00" on either
                    // side, e.g. "001234567890" against "1234567890".
                    if (!String.Equals(signRectangle.INN, individualBusinessmanInfo.INN, StringComparison.OrdinalIgnoreCase) && !String.Equals(signRectangle.INN, "00" + individualBusinessmanInfo.INN, StringComparison.OrdinalIgnoreCase) && !String.Equals("00" + signRectangle.INN, individualBusinessmanInfo.INN, StringComparison.OrdinalIgnoreCase)) allCorrect = false;
                    // The certificate's Ogrn is compared with GosRegRekvizits, and the OGRN line
                    // is added only for an individual entrepreneur.
                    if (!String.Equals(signRectangle.Ogrn, individualBusinessmanInfo.GosRegRekvizits, StringComparison.OrdinalIgnoreCase)) allCorrect = false;
                    xmlInn = individualBusinessmanInfo.INN;
                    ogrn = "ОГРН: " + signRectangle.Ogrn + "\r\n";
                }
            }

            // Aligns the printed INN with the XML: certificate "0012345678" against XML "12345678"
            // prints "12345678"; certificate "12345678" against XML "0012345678" prints
            // "0012345678". This changes the INN field on the SignData object itself.
            if (String.Equals(signRectangle.INN, "00" + xmlInn, StringComparison.OrdinalIgnoreCase))
            {
                signRectangle.INN = signRectangle.INN.Remove(0, 2); 
            }
            else if (String.Equals("00" + signRectangle.INN, xmlInn, StringComparison.OrdinalIgnoreCase))
            {
                signRectangle.INN = "00" + signRectangle.INN;
            }

            // Stamp lines in order: name, date, title (legal entity), OGRN (entrepreneur), INN,
            // certificate serial number, then a fixed closing line. title is empty and ogrn is
            // null when they don't apply, and both then add nothing.
            signStampStr = signRectangle.Name + "\r\n" + signRectangle.Date + "\r\n" + title + ogrn + "ИНН: " + signRectangle.INN + "\r\nS/N: " + signRectangle.CertificateNumber + "\r\nЭлектронная подпись верна";
            // Shading marks the mismatch visually; the stamp text itself is the same either way.
            if (!allCorrect) row[columnNum].Shading.Color = Colors.LightPink;
            return signStampStr;
        }

        /// <summary>
        /// Same checks and stamp layout as FillSignerPart1, but against the first signer of the
        /// buyer's part 2, using that schema's SignerUL and SignerIndividualBusinessman types.
        /// </summary>
        private String FillSignerPart2(Row row, SignData signRectangle, int columnNum)
        {
            bool allCorrect = true;
            String title = String.Empty;
            String ogrn = null;
            String xmlInn = null;

            String signStampStr = null;

            // Reads part2 directly; SetSignStamp calls this only when pkcs7SignPart2 is present.
            if (part2.Buyer.Signer != null && part2.Buyer.Signer.Length > 0)
            {
                ON_SCHFDOPPOK.Signer signer = part2.Buyer.Signer[0];
                if (signer.Item is ON_SCHFDOPPOK.SignerUL)
                {
                    ON_SCHFDOPPOK.SignerUL signerUL = (ON_SCHFDOPPOK.SignerUL)signer.Item;
                    String xmlName = signerUL.Fio == null ? null : signerUL.Fio.LastName + ' ' + signerUL.Fio.FirstName + ' ' + signerUL.Fio.SecondName;
                    if (!String.Equals(signRectangle.Name, xmlName, StringComparison.OrdinalIgnoreCase)) allCorrect = false;
                    xmlInn = signerUL.INN;
                    title = signerUL.Title + "\r\n";
                }
                else if (signer.Item is ON_SCHFDOPPOK.SignerIndividualBusinessman)
                {
                    ON_SCHFDOPPOK.SignerIndividualBusinessman individualBusinessmanInfo = (ON_SCHFDOPPOK.SignerIndividualBusinessman)signer.Item;
                    String xmlName = individualBusinessmanInfo.Fio == null ? null : individualBusinessmanInfo.Fio.LastName + ' ' + individualBusinessmanInfo.Fio.FirstName + ' ' + individualBusinessmanInfo.Fio.SecondName;
                    if (!String.Equals(signRectangle.Name, xmlName, StringComparison.OrdinalIgnoreCase)) allCorrect = false;
                    if (!String.Equals(signRectangle.INN, individualBusinessmanInfo.INN, StringComparison.OrdinalIgnoreCase) && !String.Equals(signRectangle.INN, "00" + individualBusinessmanInfo.INN, StringComparison.OrdinalIgnoreCase) && !String.Equals("00" + signRectangle.INN, individualBusinessmanInfo.INN, StringComparison.OrdinalIgnoreCase)) allCorrect = false;
                    if (!String.Equals(signRectangle.Ogrn, individualBusinessmanInfo.GosRegRekvizits, StringComparison.OrdinalIgnoreCase)) allCorrect = false;
                    xmlInn = individualBusinessmanInfo.INN;
                    ogrn = "ОГРН: " + signRectangle.Ogrn + "\r\n";
                }
            }

            // Same "00" prefix alignment as for the seller.
            if (String.Equals(signRectangle.INN, "00" + xmlInn, StringComparison.OrdinalIgnoreCase))
            {
                signRectangle.INN = signRectangle.INN.Remove(0, 2);
            }
            else if (String.Equals("00" + signRectangle.INN, xmlInn, StringComparison.OrdinalIgnoreCase))
            {
                signRectangle.INN = "00" + signRectangle.INN;
            }

            signStampStr = signRectangle.Name + "\r\n" + signRectangle.Date + "\r\n" + title + ogrn + "ИНН: " + signRectangle.INN + "\r\nS/N: " + signRectangle.CertificateNumber + "\r\nЭлектронная подпись верна";
            if (!allCorrect) row[columnNum].Shading.Color = Colors.LightPink;
            return signStampStr;
        }

        /// <summary>
        /// Sets isPrepaid when at least one goods line has an empty OKEI, zero count, price and
        /// amount without VAT, and an excise item that is a SummWithoutExcise or whose text equals
        /// default(SummWithoutExcise).ToString(). The flag is never reset, and the loop stops at
        /// the first such line.
        /// </summary>
        private void IsPrepaid()
        {
            foreach (GoodInfo gi in schf.Document.SFaktTableInfo.GoodInfos)
            {
                // All conditions must hold together; a single non-zero price, for example, keeps
                // that line from counting.
                if (String.IsNullOrEmpty(gi.OKEI) && gi.Count == 0 && gi.Price == 0 && gi.SummWithoutVAL == 0 && (gi.Excise.Item is SummWithoutExcise || gi.Excise.Item == default(SummWithoutExcise).ToString()))
                {
                    isPrepaid = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Заполнение документа данными
        /// </summary>
        private void FillContent()
        {
            //Предоплата
            IsPrepaid();

            //1,1а
            FillRows1_1a();
            //2,7
            FillRows2_7();

            //9.2
            Row row = null;
            // Fills the goods table, in order: IsPrepaid, then the header lines, then one row per
            // GoodInfo in XML order, then the total row. The OKEI instance converts unit codes to
            // names for column 4.
            OKEI okei = new OKEI();
            foreach (GoodInfo gi in schf.Document.SFaktTableInfo.GoodInfos)
            {
                // Each goods row is appended after the three heading rows, so column indices match
                // the heading layout.
                row = table.AddRow();
                row.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;
                //1
                row[0].AddParagraph(NullToEmptyString(gi.RowNumber));
                // Column 1 (index 1, product code) is left empty for every line.
                row[2].AddParagraph(NullToEmptyString(gi.GoodName));
                row[3].AddParagraph(NullToEmptyString(gi.OKEI));
                // Unit code and unit name both come from gi.OKEI; an empty lookup result prints
                // "-".
                row[4].AddParagraph(NullToEmptyString(okei.GetUnitName(gi.OKEI)));
                // Zero values print "-", e.g. Count 0 gives "-" and Price 1234.5 gives "1234.50".
                row[5].AddParagraph(NullToEmptyDecimal(gi.Count));
                row[6].AddParagraph(NullToEmptyDecimalTwoDigitals(gi.Price));
                row[7].AddParagraph(NullToEmptyDecimalTwoDigitals(gi.SummWithoutVAL));
                // Prepaid documents show "-" for excise on every line; otherwise excise text equal
                // to the default SummWithoutExcise text prints "без акциза", and any other item is
                // printed through its ToString.
                if (isPrepaid)
                {
                    row[8].AddParagraph("-");
                }
                else if (default(SummWithoutExcise).ToString() == (String)gi.Excise.Item.ToString())
                {
                    row[8].AddParagraph("без акциза");
                }
                else row[8].AddParagraph(NullToEmptyString(gi.Excise.Item.ToString()));


                // The rate is an enum converted to its printed label; see TaxRateValueToString.
                row[9].AddParagraph(TaxRateValueToString(gi.TaxRate));
                // A SummWithoutNDS item prints "без НДС"; any other item is cast to decimal and
                // printed with two decimals, so a zero VAT amount prints "0.00", not "-".
                if (gi.Summ.Item is ON_SCHFDOPPR.SummWithoutNDS) row[10].AddParagraph(NullToEmptyString("без НДС"));
                else row[10].AddParagraph(DecimalTwoDigitals((decimal) gi.Summ.Item));
                row[11].AddParagraph(NullToEmptyDecimalTwoDigitals(gi.SummWithVAL));

                // One list is reused: first for country codes, then, after Clear, for declaration
                // numbers.
                List<String> list = new List<String>();
                if (gi.CustomsDeclarations != null && gi.CustomsDeclarations.Length > 0)
                {
                    foreach (CustomsDeclaration cd in gi.CustomsDeclarations)
                    {
                        list.Add(cd.CountryCode);
                    }
                    // Codes, short names and numbers are each joined with ", " in declaration
                    // order, so entry n in each of the three cells belongs to the same
                    // declaration.
                    row[12].AddParagraph(StringArrayToString(list.ToArray()));
                    row[13].AddParagraph(StringArrayToString(GetCountryShortName(list.ToArray())));
                    list.Clear();
                    foreach (CustomsDeclaration cd in gi.CustomsDeclarations)
                    {
                        list.Add(cd.Number);
                    }
                    row[14].AddParagraph(StringArrayToString(list.ToArray()));
                }
                else
                {
                    // With no customs declarations all three columns show "-".
                    row[12].AddParagraph("-");
                    row[13].AddParagraph("-");
                    row[14].AddParagraph("-");
                }
            }
            #region

            // Total row: "Всего к оплате" spans columns 2–6, the total without VAT is in 7, "X"
            // covers 8–9, VAT is in 10 and the total with VAT in 11.
            row = table.AddRow();
            row.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;
            row[2].AddParagraph("Всего к оплате");
            row[2].MergeRight = 4;
            row[7].AddParagraph(NullToEmptyDecimalTwoDigitals(schf.Document.SFaktTableInfo.Total.CostWithoutVAL));
            row[8].AddParagraph("X");
            row[8].MergeRight = 1;
            // Same VAT rule as on the goods lines: "без НДС" or a two-decimal amount, with zero
            // printed as "0.00".
            if (schf.Document.SFaktTableInfo.Total.SummVAL.Item is ON_SCHFDOPPR.SummWithoutNDS) row[10].AddParagraph(NullToEmptyString("без НДС"));
            else row[10].AddParagraph(DecimalTwoDigitals((decimal) schf.Document.SFaktTableInfo.Total.SummVAL.Item));
            row[11].AddParagraph(NullToEmptyDecimalTwoDigitals(schf.Document.SFaktTableInfo.Total.TotalSumm));

            #endregion
        }

        /// <summary>
        /// Writes the invoice line into upd row 0 and the correction line into row 1, column 1,
        /// which the row-0 title block set aside for them.
        /// </summary>
        private void FillRows1_1a()
        {
            // An empty number or date becomes "-".
            String number = NullToEmptyString(schf.Document.SFaktInfo.Number);
            String date = NullToEmptyString(schf.Document.SFaktInfo.Date);

            // The non-breaking space keeps "СЧЕТ-ФАКТУРА" and "№" together on one line.
            upd.Rows[0].Cells[1].AddParagraph(String.Format("СЧЕТ-ФАКТУРА\u00A0№ {0} от {1}", number, date));
            // Without correction data both values become "--"; when it exists, the number and date
            // are printed as-is, without the "-" fallback.
            if (schf.Document.SFaktInfo.KorrSfatInfo == null)
            {
                number = date = "--";
            }
            else
            {
                number = schf.Document.SFaktInfo.KorrSfatInfo.Number;
                date = schf.Document.SFaktInfo.KorrSfatInfo.Date;
            }
            upd.Rows[1].Cells[1].AddParagraph(String.Format("ИСПРАВЛЕНИЕ\u00A0\u00A0№ {0} от {1}", number, date));
        }

        /// <summary>
        /// 2,7
        /// </summary>
        private void FillRows2_7()
        {
            // Collects seller, shipper, consignee, payment documents, buyer and currency, then
            // writes them as one multi-line paragraph into cell 1 of the single header row. It
            // reads isPrepaid, so FillContent must call IsPrepaid first.
            Row row = header.AddRow();
            Paragraph paragraph = null;

            #region Данные для 2-ой строки
            //2
            String seller_name = String.Empty;
            String seller_address = String.Empty;
            String seller_innkpp = String.Empty;
            if (schf.Document.SFaktInfo.SellerInfo != null)
            {
                // Seller fields stay empty strings when SellerInfo is null; they are printed later
                // as "-".
                GetSellerRecipientInfo(schf.Document.SFaktInfo.SellerInfo, out seller_name, out seller_address, out seller_innkpp);
            }
            #endregion

            #region 3-я строка
            //3
            String shipper_company = String.Empty;
            // Prepaid documents show "-" for the shipper. Otherwise an EdoMember gives name and
            // address, ConsignorSame gives "он же", and any other case stays empty and prints "-".
            if (isPrepaid)
            {
                shipper_company = "-";
            }
            else if(schf.Document.SFaktInfo.CargoSender != null)
            {
                if (schf.Document.SFaktInfo.CargoSender.Item is EdoMember)
                {
                    shipper_company = GetShipperRecipientCompanyString((EdoMember)schf.Document.SFaktInfo.CargoSender.Item);
                }
                else if (schf.Document.SFaktInfo.CargoSender.Item is ConsignorSame)
                {
                    shipper_company = "он же";
                }
            }
            #endregion

            #region 4-я строка
            //4
            String recipient_company = String.Empty;
            // Same prepaid rule for the consignee, which is taken directly as an EdoMember.
            if (isPrepaid)
            {
                recipient_company = "-";
            }
            else if (schf.Document.SFaktInfo.CargoReceiver != null)
            {
                recipient_company = GetShipperRecipientCompanyString(schf.Document.SFaktInfo.CargoReceiver);
            }
            #endregion

            #region 5-я строка

            //5
            String[] paymentDoc_number_arr = null;
            String[] paymentDoc_date_arr = null;
            // Number and date arrays are filled in parallel, so index i in both refers to the same
            // payment order.
            if (schf.Document.SFaktInfo.PaymentOrders != null && schf.Document.SFaktInfo.PaymentOrders.Length > 0)
            {
                paymentDoc_number_arr = new String[schf.Document.SFaktInfo.PaymentOrders.Length];
                paymentDoc_date_arr = new String[schf.Document.SFaktInfo.PaymentOrders.Length];
                for (int i = 0; i < schf.Document.SFaktInfo.PaymentOrders.Length; i++)
                {
                    paymentDoc_number_arr[i] = schf.Document.SFaktInfo.PaymentOrders[i].Number;
                    paymentDoc_date_arr[i] = schf.Document.SFaktInfo.PaymentOrders[i].Date;
                }
            }
            #endregion

            #region 6-я строка
            //6
            String buyer_name = String.Empty;
            String buyer_address = String.Empty;
            String buyer_innkpp = String.Empty;
            if (schf.Document.SFaktInfo.BuyerInfo != null)
            {
                GetSellerRecipientInfo(schf.Document.SFaktInfo.BuyerInfo, out buyer_name, out buyer_address, out buyer_innkpp);
            }
            #endregion

            #region 7-я строка
            //7
            String currency = String.Empty;
            OKV okv = new OKV();
            // Currency name from the OKV lookup, then ", " and the raw code.
            currency = okv.GetCurrencyName(schf.Document.SFaktInfo.OKV) + ", " + schf.Document.SFaktInfo.OKV;
            #endregion

            // Two line breaks in the left 3 cm cell; together with its right border this continues
            // the left column.
            paragraph = row[0].AddParagraph();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();

            // Null when the additional info block is missing; it then prints as "-".
            String idGovContract = schf.Document.SFaktInfo.AdditionalInfoAboutAction == null ? null : schf.Document.SFaktInfo.AdditionalInfoAboutAction.GosContractId;

            #region Формирование таблицы с инфой по счету фактуре
            paragraph = row[1].AddParagraph();
            paragraph.Style = "Normal";
            

            row[0].Borders.Right.Visible = true;
            paragraph.AddText(String.Format("Продавец: {0}", NullToEmptyString(seller_name)));
            paragraph.AddLineBreak();
            paragraph.AddText(String.Format("Адрес: {0}", NullToEmptyString(seller_address)));
            paragraph.AddLineBreak();
            paragraph.AddText(String.Format("ИНН/КПП продавца: {0}", NullToEmptyString(seller_innkpp)));
            paragraph.AddLineBreak();

            paragraph.AddText(String.Format("Грузоотправитель и его адрес: {0}", NullToEmptyString(shipper_company)));
            paragraph.AddLineBreak();
         

            paragraph.AddText(String.Format("Грузополучатель и его адрес: {0}", NullToEmptyString(recipient_company)));
            paragraph.AddLineBreak();

            // Lays payment documents out as "N от D" entries joined by ", ", wrapping when a line
            // gets too wide. Example: if "A от a, B от b" fits but adding C does not, the first
            // line is "К платежно-расчетному документу №: A от a, B от b" and the next starts with
            // 68 non-breaking spaces followed by "C от c".
            if (schf.Document.SFaktInfo.PaymentOrders != null && schf.Document.SFaktInfo.PaymentOrders.Length > 0)
            {
                Boolean isEnterLineBreak = false;
                // Width limit for TextRenderer.MeasureText, which returns pixels; each candidate
                // line is measured with the Normal style's font name and size.
                int maxWidth = 830;
                MigraDocCore.DocumentObjectModel.Style style = document.Styles["Normal"];
                String str = String.Empty;
                for (int i = 0; i < schf.Document.SFaktInfo.PaymentOrders.Length; i++)
                {
                    // The first entry of each line is taken without measuring, so a line always
                    // holds at least one entry even if that entry alone is wider than the limit.
                    if (String.IsNullOrEmpty(str))
                    {
                        str = String.Format("{0} от {1}", paymentDoc_number_arr[i], paymentDoc_date_arr[i]);
                    }
                    else
                    {
                        System.Drawing.Size size = System.Windows.Forms.TextRenderer.MeasureText(
                            String.Format(
                                "{0}, {1} от {2}", str,
                                paymentDoc_number_arr[i],
                                paymentDoc_date_arr[i]
                            ),
                            new System.Drawing.Font(style.Font.Name, ((float)style.Font.Size))
                        );
                        // When adding entry i would overflow, the current line is written out and
                        // entry i starts the next one.
                        if (size.Width > maxWidth)
                        {
                            // Only the first written line carries the caption; later lines use the
                            // non-breaking-space indent instead.
                            if (isEnterLineBreak)
                            {
                                paragraph.AddText(String.Format("{0}{1}", new String('\u00A0', 68), str));
                            }
                            else
                            {
                                paragraph.AddText(String.Format("К платежно-расчетному документу №: {0}", str));
                            }
                            paragraph.AddLineBreak();
                            str = String.Format("{0} от {1}", paymentDoc_number_arr[i], paymentDoc_date_arr[i]);
                            isEnterLineBreak = true;
                        }
                        else
                        {
                            str = String.Format(
                                    "{0}, {1} от {2}", str,
                                    paymentDoc_number_arr[i],
                                    paymentDoc_date_arr[i]
                                );
                        }
                    }
                }
                // Writes out the last line, which the loop always leaves pending.
                if (isEnterLineBreak)
                {
                    paragraph.AddText(String.Format("{0}{1}", new String('\u00A0', 68), str));
                }
                else
                {
                    paragraph.AddText(String.Format("К платежно-расчетному документу №: {0}", str));
                }
                paragraph.AddLineBreak();
            }
            else
            {
                // No payment documents gives "-- от --".
                paragraph.AddText(String.Format("К платежно-расчетному документу №: {0} от {1}", "--", "--"));
                paragraph.AddLineBreak();
            }

            paragraph.AddText(String.Format("Покупатель: {0}", NullToEmptyString(buyer_name)));
            paragraph.AddLineBreak();

            paragraph.AddText(String.Format("Адрес: {0}", NullToEmptyString(buyer_address)));
            paragraph.AddLineBreak();

            paragraph.AddText(String.Format("ИНН/КПП покупателя: {0}", NullToEmptyString(buyer_innkpp)));
            paragraph.AddLineBreak();

            paragraph.AddText(String.Format("Валюта: наименование, код: {0}", NullToEmptyString(currency)));
            paragraph.AddLineBreak();

            // The government contract line appears only when the invoice date parses under the
            // current culture and is on or after the fixed cutoff date in the code; an unparseable
            // date omits the line.
            DateTime checkDate;
            if (DateTime.TryParse(schf.Document.SFaktInfo.Date, out checkDate) && DateTime.Compare(checkDate, new DateTime(2017, 07, 01)) >= 0)
            {
                paragraph.AddText(String.Format("Идентификатор государственного контракта, договора (соглашения): {0}", NullToEmptyString(idGovContract)));
                paragraph.AddLineBreak();
            }

            // An empty line closes the header block.
            paragraph.AddLineBreak();

            #endregion
        }

        #region Данные для 2-ой строки

        /// <summary>
        /// Fills name, address and INN/KPP text for a seller or buyer; all three start empty and
        /// stay empty for any missing part. An individual entrepreneur gives "Last First Second"
        /// and the INN alone; a legal entity gives FullName and "INN/KPP".
        /// </summary>
        private void GetSellerRecipientInfo(EdoMember sr, out String name, out String addr, out String innkpp)
        {
            name = String.Empty;
            addr = String.Empty;
            innkpp = String.Empty;

            if (sr.MemberIndentityInfo != null)
            {
                if (sr.MemberIndentityInfo.Item is IndividualBusinessmanInfo)
                {
                    IndividualBusinessmanInfo ibm = (IndividualBusinessmanInfo)sr.MemberIndentityInfo.Item;
                    if (ibm.FIO != null)
                    {
                        name = String.Format("{0} {1} {2}", ibm.FIO.LastName, ibm.FIO.FirstName, ibm.FIO.SecondName);
                    }
                    // An entrepreneur's KPP is never shown; a null INN becomes an empty string.
                    innkpp = String.IsNullOrEmpty(ibm.INN) ? String.Empty : ibm.INN;
                }
                else if (sr.MemberIndentityInfo.Item is EdoMemberUL)
                {
                    EdoMemberUL ul = (EdoMemberUL)sr.MemberIndentityInfo.Item;
                    name = ul.FullName;
                    // INN "1111111111" with KPP "222222222" gives "1111111111/222222222"; INN
                    // alone gives just the INN; with no INN innkpp stays empty, even if a KPP is
                    // present.
                    if (!String.IsNullOrEmpty(ul.INN) && !String.IsNullOrEmpty(ul.KPP))
                        innkpp = String.Format("{0}/{1}", ul.INN, ul.KPP);
                    else if (!String.IsNullOrEmpty(ul.INN) && String.IsNullOrEmpty(ul.KPP))
                    {
                        innkpp = ul.INN;
                    }
                }
            }
            // The address is independent of the identity branch and is filled whenever Address is
            // present.
            if (sr.Address != null)
            {
                addr = GetAddressString(sr.Address);
            }
        }

        /// <summary>
        /// Returns a printable address: the free-text form as stored, the structured Russian form
        /// assembled as a comma list, and an empty string for any other item type.
        /// </summary>
        private String GetAddressString(Address address)
        {
            if (address.Item is AddressInfo)
            {
                AddressInfo ai = (AddressInfo)address.Item;
                return ai.TextAddress;
            }
            else if (address.Item is RussianAddress)
            {
                RussianAddress ra = (RussianAddress)address.Item;
                System.Text.StringBuilder builder = new System.Text.StringBuilder();
                // A part is added only when DashToEmptyString does not make it empty; each added
                // part gets ", " after it.
                if (!String.IsNullOrEmpty(DashToEmptyString(ra.Index))) builder.AppendFormat("{0}, ", ra.Index);

                KSFNalog ksf = new KSFNalog();
                // The region is printed by name from the KSFNalog lookup, not by code.
                String regName = ksf.GetRegionName(ra.RegionCode);
                if (!String.IsNullOrEmpty(regName)) builder.AppendFormat("{0}, ", regName);
                if (!String.IsNullOrEmpty(DashToEmptyString(ra.Area))) builder.AppendFormat("{0}, ", ra.Area);
                if (!String.IsNullOrEmpty(DashToEmptyString(ra.Locality))) builder.AppendFormat("{0}, ", ra.Locality);

                // For these three region codes the city is printed in full only when removing the
                // three city names from it leaves more than three characters that are not just
                // "город". Otherwise the region code is printed in its place. Example: "г. Москва"
                // leaves "г. " (3 characters), so the code is printed; "город Москва" leaves
                // "город", so the code is printed too.
                if (ra.RegionCode == "77" || ra.RegionCode == "78" || ra.RegionCode == "92")
                {
                    // For these regions an empty City adds nothing, and City is not passed through
                    // DashToEmptyString.
                    if (!String.IsNullOrEmpty(ra.City))
                    {
                        String str = ra.City.Replace("Москва", String.Empty).Replace("Санкт-Петербург", String.Empty).Replace("Севастополь", String.Empty);
                        if (str.Length > 3 && !String.Equals(str.Trim(), "город", StringComparison.OrdinalIgnoreCase))
                            builder.AppendFormat("{0}, ", ra.City);
                        else builder.AppendFormat("{0}, ", ra.RegionCode);
                    }
                }
                else
                {
                    if (!String.IsNullOrEmpty(DashToEmptyString(ra.City))) builder.AppendFormat("{0}, ", ra.City);
                }

                if (!String.IsNullOrEmpty(DashToEmptyString(ra.Street))) builder.AppendFormat("{0}, ", ra.Street);

                if (!String.IsNullOrEmpty(DashToEmptyString(ra.House))) builder.AppendFormat("{0}, ", ra.House);

                if (!String.IsNullOrEmpty(DashToEmptyString(ra.Building))) builder.AppendFormat("{0}, ", ra.Building);

                // Quarter is followed by a space instead of a comma, as the last part.
                if (!String.IsNullOrEmpty(DashToEmptyString(ra.Quarter))) builder.AppendFormat("{0} ", ra.Quarter);
                String str1 = builder.ToString().Trim();

                // Trim drops the trailing space, then one trailing comma is cut: "101000, "
                // becomes "101000".
                if (!String.IsNullOrEmpty(str1)) if (str1.EndsWith(",")) return str1.Substring(0, str1.Length - 1);
                return str1;
            }
            else return String.Empty;
        }

        /// <summary>
        /// Text for the shipper or consignee: "name, address", or whichever of the two is
        /// non-empty, or an empty string. Four identity types are named; any other leaves the name
        /// empty.
        /// </summary>
        private String GetShipperRecipientCompanyString(EdoMember sr)
        {
            String companyOrPerson = String.Empty;
            String addr = String.Empty;
            if (sr.MemberIndentityInfo.Item is EdoMemberUL)
            {
                companyOrPerson = ((EdoMemberUL)sr.MemberIndentityInfo.Item).FullName;
            }
            else if (sr.MemberIndentityInfo.Item is IndividualBusinessmanInfo)
            {
                IndividualBusinessmanInfo ibm = (IndividualBusinessmanInfo)sr.MemberIndentityInfo.Item;
                if (ibm.FIO != null)
                    companyOrPerson = String.Format("{0} {1} {2}", ibm.FIO.LastName, ibm.FIO.FirstName, ibm.FIO.SecondName);
            }
            else if (sr.MemberIndentityInfo.Item is EdoMemberForeign)
            {
                companyOrPerson = ((EdoMemberForeign)sr.MemberIndentityInfo.Item).FullName;
            }
            else if (sr.MemberIndentityInfo.Item is EdoMemberULNotInFNS)
            {
                companyOrPerson = ((EdoMemberULNotInFNS)sr.MemberIndentityInfo.Item).FullName;
            }

            // The address uses the same rules as the seller and buyer address.
            if (sr.Address != null) addr = GetAddressString(sr.Address);

            if (String.IsNullOrEmpty(companyOrPerson)) return addr;
            else if (String.IsNullOrEmpty(addr)) return companyOrPerson;
            else return String.Format("{0}, {1}", companyOrPerson, addr);
        }

        /// <summary>
        /// Maps each country code to its short name through OKSM, keeping length and order; null or
        /// empty input gives null, which StringArrayToString turns into an empty string.
        /// </summary>
        private String[] GetCountryShortName(String[] code)
        {
            String[] names = null;
            if (code != null && code.Length > 0)
            {
                OKSM oksm = new OKSM();
                names = new String[code.Length];
                for (int i = 0; i < code.Length; i++)
                {
                    names[i] = oksm.GetShortName(code[i]);
                }
            }
            return names;
        }

        /// <summary>
        /// Joins items with ", ", e.g. ["A", "B", "C"] gives "A, B, C"; a null or empty array gives
        /// an empty string.
        /// </summary>
        private String StringArrayToString(String[] arr)
        {
            String itemsStr = String.Empty;
            if (arr != null && arr.Length != 0)
            {
                itemsStr = arr[0];
                for (int i = 1; i < arr.Length; i++)
                {
                    itemsStr = String.Format("{0}, {1}", itemsStr, arr[i]);
                }
            }
            return itemsStr;
        }

        /// <summary>
        /// Formats each warrant as "Name[ Number][ от Date][ AdditionalInfo]", skipping empty
        /// optional parts, and joins them with ", ". A null or empty array gives an empty string,
        /// which leaves the basis field blank.
        /// </summary>
        private String ShipmentWarrantToString(ShipmentWarrant[] arr)
        {
            String itemsStr = String.Empty;
            if (arr == null || arr.Length == 0) return itemsStr;
            else
            {
                System.Text.StringBuilder builder = new System.Text.StringBuilder();
                for (int i = 0; i < arr.Length; i++)
                {
                    ShipmentWarrant shipmentWarrant = arr[i];
                    builder.Append(
                        String.Format(
                            "{0}{1}{2}{3}",
                            shipmentWarrant.Name,
                            shipmentWarrant.Number.IsNullOrEmpty() ? "" : " " + shipmentWarrant.Number,
                            shipmentWarrant.Date.IsNullOrEmpty() ? "" : " от " + shipmentWarrant.Date,
                            shipmentWarrant.AdditionalInfo.IsNullOrEmpty() ? "" : " " + shipmentWarrant.AdditionalInfo
                        )
                    );
                    // A separator follows every entry, including the last; the Remove below drops
                    // that final one.
                    builder.Append(", ");
                }
                itemsStr = builder.ToString();
                // Cuts from the last comma to the end: "N 5, " becomes "N 5".
                itemsStr = itemsStr.Remove(itemsStr.LastIndexOf(','));
                return itemsStr;
            }


        }

        /// <summary>
        /// Maps the rate enum to its printed label: plain percentages, fractions such as "10/110",
        /// or the two text cases. An enum value not listed returns an empty string, and that cell
        /// is then blank, not "-".
        /// </summary>
        private String TaxRateValueToString(TaxRate tax)
        {
            String str = String.Empty;

            switch (tax)
            {
                case TaxRate.Item0:
                    str = "0%";
                    break;
                case TaxRate.Item10:
                    str = "10%";
                    break;
                case TaxRate.Item18:
                    str = "18%";
                    break;
                case TaxRate.Item20:
                    str = "20%";
                    break;
                case TaxRate.Item110:
                    str = "10/110";
                    break;
                case TaxRate.Item118:
                    str = "18/118";
                    break;
                case TaxRate.Item120:
                    str = "20/120";
                    break;
                case TaxRate.WithoutNDS:
                    str = "без НДС";
                    break;
                case TaxRate.NDSCounterAgent:
                    str = "НДС исчисляется налоговым агентом";
                    break;
            }

            return str;

        }

        #endregion

        #region To empty string
        /// <summary>
        /// Placeholder helper: null or empty text becomes "-", anything else is returned unchanged.
        /// </summary>
        private String NullToEmptyString(String str)
        {
            return String.IsNullOrEmpty(str) ? "-" : str;
        }

        /// <summary>
        /// Zero becomes "-"; other values use decimal.ToString under the current culture, keeping
        /// their stored scale, e.g. 2.500 prints as "2.500".
        /// </summary>
        private String NullToEmptyDecimal(decimal str)
        {
            return str == 0 ? "-" : str.ToString();
        }

        /// <summary>
        /// Zero becomes "-"; other values get exactly two decimals with the current culture's
        /// separator, e.g. 12.5 gives "12.50".
        /// </summary>
        private String NullToEmptyDecimalTwoDigitals(decimal str)
        {
            return str == 0 ? "-" : String.Format("{0:0.00}", str);
        }

        /// <summary>
        /// Always two decimals, including zero as "0.00"; used where a zero must not turn into "-".
        /// </summary>
        private String DecimalTwoDigitals(decimal str)
        {
            return String.Format("{0:0.00}", str);
        }
        #endregion
    }
}
