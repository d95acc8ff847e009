/*
 * Builds a printable landscape A4 universal transfer document with MigraDoc from a parsed seller
 * invoice XML and, when given, a parsed buyer response XML, plus stamps for their PKCS#7
 * signatures. The constructor deserialises both parts and calls CreateDocument. CreateDocument
 * defines the styles, then CreatePage lays out every table in page order and fills the
 * signature-side blocks. Only after that does FillContent write the title lines, the party header
 * and the goods rows into the upd, header and table fields that CreatePage created. FillContent
 * first runs IsPrepaid, whose flag turns consignor, consignee and excise into dashes, and several
 * formatting helpers print "-" for empty strings and zero amounts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.Rendering;
using Ru.TorvaTro.Nalog.Pdf.UPD;
using Ru.TorvaTro.Nalog;

namespace Ru.TorvaTro.Nalog.Pdf.UPD
{
    /// <summary>
    /// Lays out the whole document in CreateDocument from the constructor; the result is held in
    /// the inherited document field.
    /// </summary>
    public class ON_NSCHFDOPPR_before_534 : AbstractRender
    {
        #region Fields

        /// <summary>
        /// Seller part, deserialised in the constructor and read by almost every method. The layout
        /// code reaches Document and SFaktInfo directly, so it expects both elements to be present
        /// in the first XML.
        /// </summary>
        private ON_NSCHFDOPPR.v5_01.ON_NSCHFDOPPR_05_01 schf = null;

        /// <summary>
        /// Buyer part, null when the constructor gets no second XML. The buyer-side receipt
        /// signature, receipt date, operation details and organisation name blocks each check it
        /// first and stay blank when it is null.
        /// </summary>
        private ON_NSCHFDOPPOK_05_01 part2 = null;

        /// <summary>
        /// Title table with three rows, created in CreatePage. FillRows1_1a writes into column 1 of
        /// Rows[0] and Rows[1] by index, so those rows must exist before FillContent runs.
        /// </summary>
        private Table upd = null;

        /// <summary>
        /// Goods table: CreatePage adds its three heading rows, and FillContent appends one row per
        /// item plus a totals row. The table was added to the section before the signature tables,
        /// so rows appended later still print above the signature block.
        /// </summary>
        private Table table = null;

        /// <summary>
        /// One-row party header of 3.0 cm plus 23.6 cm, created empty in CreatePage and filled only
        /// in FillRows2_7.
        /// </summary>
        private Table header = null;

        /// <summary>
        /// Starts false and is only ever set to true, by IsPrepaid; FillRows2_7 and the goods loop
        /// in FillContent read it after that call.
        /// </summary>
        private bool isPrepaid = false;

        #endregion

        #region Constructor

        /// <summary>
        /// The four byte arrays and the client data go to the base class; SetSignStamp later reads
        /// the inherited pkcs7SignPart1 and pkcs7SignPart2 values when CreatePage draws the stamps.
        /// </summary>
        public ON_NSCHFDOPPR_before_534(byte[] xml_part1, byte[] signature_part1, byte[] xml_part2, byte[] signature_part2, ClientData clientData) :
            base(xml_part1, signature_part1, xml_part2, signature_part2, clientData)
        {
            // Both XML files are parsed before CreateDocument, which reads schf and part2; without
            // the second file part2 stays null and every buyer-side block is skipped.
            this.schf = Ru.TorvaTro.Xml.Util.DeserializeXmlToClass<ON_NSCHFDOPPR.v5_01.ON_NSCHFDOPPR_05_01>(xml_part1);
            if (xml_part2 != null)
            {
                this.part2 = Ru.TorvaTro.Xml.Util.DeserializeXmlToClass<ON_NSCHFDOPPOK_05_01>(xml_part2);
            }
            // The whole layout is built inside the constructor, so a deserialisation or layout
            // exception propagates out of the constructor call and no partly built instance is
            // returned.
            this.CreateDocument();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Runs in a fixed order: DefineStyles sets up the Normal font and the Sign style that the
        /// later steps use, and CreatePage must create the upd, header and table fields before
        /// FillContent writes into them; with FillContent first those fields would still be null.
        /// </summary>
        private void CreateDocument()
        {
            this.document = new Document();
            this.document.Info.Title = "ON_NSCHFDOPPR";
            // Title and Author only set document metadata; neither appears on the page.
            this.document.Info.Author = "";

            // Определяем стили документа, по умолчанию: font "Times New Roman" and size 8.
            this.DefineStyles();

            // Создаем страницу.
            this.CreatePage();

            // Добавляем содержимое.
            this.FillContent();
        }

        /// <summary>
        /// Normal sets the base font at 8 pt, and Sign at 6 pt is the small caption style used
        /// under blanks and for the signature stamps. Each UnderLine style adds one right tab stop
        /// at its own fixed distance.
        /// </summary>
        private void DefineStyles()
        {
            // Get the predefined style Normal.
            Style style = this.document.Styles[StyleNames.Normal];
            // Because all styles are derived from Normal, the next line changes the 
            // font of the whole document. Or, more exactly, it changes the font of
            // all styles and paragraphs that do not redefine the font.
            style.Font.Name = "Times New Roman";
            style.Font.Size = 8;
            style.Font.Bold = false;
            style.Font.Italic = false;


            // With Normal as its base, Sign inherits every Normal setting except those overridden
            // here, so in practice only the size differs.
            style = this.document.Styles.AddStyle("Sign", "Normal");
            style.Font.Name = "Times New Roman";
            style.Font.Size = 6;
            style.Font.Bold = false;
            style.Font.Italic = false;

            style = this.document.Styles.AddStyle("Table", "Normal");
            style.Font.Name = "Times New Roman";
            style.Font.Size = 10;
            style.Font.Bold = false;
            style.Font.Italic = false;

            // Underline in styles
            style = this.document.Styles.AddStyle("UnderLine_4_5", "Normal");
            // Right tab stops at these widths produce fill-in lines of fixed lengths.
            style.ParagraphFormat.AddTabStop("4.5cm", TabAlignment.Right);

            style = this.document.Styles.AddStyle("UnderLine_11_5", "Normal");
            style.ParagraphFormat.AddTabStop("11.5cm", TabAlignment.Right);

            style = this.document.Styles.AddStyle("UnderLine_12_5", "Normal");
            style.ParagraphFormat.AddTabStop("12.5cm", TabAlignment.Right);

            style = this.document.Styles.AddStyle("UnderLine_14", "Normal");
            style.ParagraphFormat.AddTabStop("14.0cm", TabAlignment.Right);

            style = this.document.Styles.AddStyle("UnderLine_15", "Normal");
            style.ParagraphFormat.AddTabStop("15.0cm", TabAlignment.Right);
        }

        private void CreatePage()
        {
            // Each MigraDoc document needs at least one section.
            Section section = this.document.AddSection();
            // A4 landscape with 0.5 cm side margins leaves 28.7 cm of usable width; the title
            // table below uses 3.0 + 11.0 + 14.0 = 28.0 cm of it.
            section.PageSetup.PageFormat = PageFormat.A4;
            section.PageSetup.Orientation = Orientation.Landscape;
            section.PageSetup.LeftMargin = "0.5cm";
            section.PageSetup.TopMargin = "0.75cm";
            section.PageSetup.RightMargin = "0.5cm";
            // Zero bottom margin leaves the whole landscape page height for the goods table and
            // the signature block.
            section.PageSetup.BottomMargin = "0.0cm";

            // Create Header
            Paragraph paragraph = null;
            Row row;
            // doc header
            this.upd = section.AddTable();
            // The 3.0 cm first column recurs as column 0 of header, signatures, signatures2 and
            // signatures3. Each of these tables, and this one, shows the right border of column 0,
            // so together they draw one continuous vertical rule down the left side of the page.
            this.upd.AddColumn("3.0cm");
            this.upd.AddColumn("11.0cm");
            this.upd.AddColumn("14.0cm");

            this.upd.Rows.LeftIndent = 0;
            this.upd.Borders.Color = Colors.Black;
            // Borders are hidden for the whole table; only the cell borders switched on explicitly
            // below are drawn.
            this.upd.Borders.Visible = false;
            this.upd.Borders.Width = 0.25;

            // Column 1 of rows 0 and 1 is left empty here; FillRows1_1a fills it with the invoice
            // and correction lines.
            row = upd.AddRow();
            // Heading rows repeat at the top of each new page.
            row.HeadingFormat = true;
            Cell cell = row.Cells[0];            
            Paragraph paragraphcell = cell.AddParagraph();
            paragraphcell.Style = "Sign";
            paragraphcell.Format.Alignment = ParagraphAlignment.Left;
            paragraphcell.AddText("Универсальный передаточный документ");
            // Spans the three header rows so the left label column stays one block beside the
            // invoice and correction lines.
            row[0].MergeDown = 2;
            row[0].Borders.Right.Visible = true;
            cell = row.Cells[2];
            paragraphcell = cell.AddParagraph();
            paragraphcell.Style = "Normal";
            paragraphcell.Format.Alignment = ParagraphAlignment.Right;
            paragraphcell.AddText("Приложение №1 к постановлению Правительства РФ");


            row = upd.AddRow();
            cell = row.Cells[2];
            paragraphcell = cell.AddParagraph();
            paragraphcell.Style = "Normal";
            paragraphcell.Format.Alignment = ParagraphAlignment.Right;
            paragraphcell.AddText("от 26 декабря 2011г. №1137");

            row = upd.AddRow();
            cell = row.Cells[2];
            paragraphcell = cell.AddParagraph();
            paragraphcell.Style = "Normal";
            paragraphcell.Format.Alignment = ParagraphAlignment.Right;
            paragraphcell.AddText("(в ред. Постановления Правительства РФ от 19.08.2017 № 981)");

            
            // Created empty here so that it sits between the title table and the goods table in
            // the section; FillRows2_7 later adds its only row.
            this.header = section.AddTable();            
            this.header.AddColumn("3.0cm");
            this.header.AddColumn("23.6cm");

            this.header.Rows.LeftIndent = 0;


            // Create the item table
            this.table = section.AddTable();
            // Unlike the signature tables, the goods table keeps all borders visible at 0.25 pt,
            // so every goods cell is boxed.
            table.Style = "Normal";
            table.Borders.Color = Colors.Black;
            table.Borders.Width = 0.25;
            table.Rows.LeftIndent = 0;

            // The fifteen columns follow the numbering row added below (А, Б, 1, 2, 2a, 3 to 11).
            // FillContent writes each item field by these same indexes, so inserting a column
            // would shift every index used there.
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

            row = table.AddRow();
            row.HeadingFormat = true;
            row.Format.Alignment = ParagraphAlignment.Left;

            row.Cells[0].AddParagraph("№ п/п");
            row.Cells[0].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[0].VerticalAlignment = VerticalAlignment.Top;
            // MergeDown 1 joins the two heading rows; unit and country headers merge right instead
            // and are split into sub-columns on the second row.
            row.Cells[0].MergeDown = 1;
            row.Cells[1].AddParagraph("Код товара/ работ, услуг");
            row.Cells[1].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[1].VerticalAlignment = VerticalAlignment.Top;
            row.Cells[1].MergeDown = 1;
            row.Cells[2].AddParagraph("Наименование товара (описание выполненных работ, оказанных услуг), имущественного права");
            row.Cells[2].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[2].VerticalAlignment = VerticalAlignment.Top;
            row.Cells[2].MergeDown = 1;

            row.Cells[3].AddParagraph("Единица измерения");
            row.Cells[3].Format.Alignment = ParagraphAlignment.Center;
            row.Cells[3].MergeRight = 1;
            row.Cells[5].AddParagraph("Коли-чество (объем)");
            row.Cells[5].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[5].VerticalAlignment = VerticalAlignment.Top;
            row.Cells[5].MergeDown = 1;
            row.Cells[6].AddParagraph("Цена (тариф) за единицу измерения");
            row.Cells[6].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[6].VerticalAlignment = VerticalAlignment.Top;
            row.Cells[6].MergeDown = 1;
            row.Cells[7].AddParagraph("Стоимость товаров (работ, услуг), имущест-венных прав без налога - всего");
            row.Cells[7].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[7].VerticalAlignment = VerticalAlignment.Top;
            row.Cells[7].MergeDown = 1;
            row.Cells[8].AddParagraph("В том числе сумма акциза");
            row.Cells[8].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[8].VerticalAlignment = VerticalAlignment.Top;
            row.Cells[8].MergeDown = 1;
            row.Cells[9].AddParagraph("Нало-говая ставка");
            row.Cells[9].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[9].VerticalAlignment = VerticalAlignment.Top;
            row.Cells[9].MergeDown = 1;
            row.Cells[10].AddParagraph("Сумма налога, предъяв-ляемая покупа-телю");
            row.Cells[10].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[10].VerticalAlignment = VerticalAlignment.Top;
            row.Cells[10].MergeDown = 1;
            row.Cells[11].AddParagraph("Стоимость товаров (работ, услуг), имущест-венных прав с налогом - всего");
            row.Cells[11].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[11].VerticalAlignment = VerticalAlignment.Top;
            row.Cells[11].MergeDown = 1;
            row.Cells[12].AddParagraph("Страна происхождения товара");
            row.Cells[12].Format.Alignment = ParagraphAlignment.Center;
            row.Cells[12].MergeRight = 1;
            row.Cells[14].AddParagraph("Номер тамо-женной декла-рации");
            row.Cells[14].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[14].VerticalAlignment = VerticalAlignment.Top;
            row.Cells[14].MergeDown = 1;

            // Only the four split columns get text in this row; the other cells are already
            // covered by the MergeDown = 1 of the first heading row.
            row = table.AddRow();
            row.HeadingFormat = true;
            row.Format.Alignment = ParagraphAlignment.Left;
            row.Cells[3].AddParagraph("код");
            row.Cells[3].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[4].AddParagraph("условное обозна-чение (нацио-нальное)");
            row.Cells[4].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[12].AddParagraph("цифро-вой код");
            row.Cells[12].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[13].AddParagraph("краткое наиме-нование");
            row.Cells[13].Format.Alignment = ParagraphAlignment.Left;

            // The third heading row carries the form's column numbers. All three heading rows have
            // HeadingFormat, so the whole block repeats at the top of every page the goods list
            // spills onto.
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


            // Heavy box around the first three columns of the three heading rows; the identical
            // later calls repeat the same box.
            table.SetEdge(0, 0, 6, 2, Edge.Box, BorderStyle.Single, 0.75);

            // One-row, two-column spacer that holds no text; its only visible line is the right
            // border of the 3.0 cm column, which carries the left rule on under the goods table.
            Table signatures = null;
            signatures = section.AddTable();
            signatures.Style = "Normal";
            signatures.Borders.Color = Colors.Black;
            signatures.Borders.Visible = false;
            signatures.Borders.Width = 0.25;
            signatures.Rows.LeftIndent = 0;
            signatures.AddColumn("3.0cm").Format.Alignment = ParagraphAlignment.Left;
            signatures.AddColumn("20.0cm").Format.Alignment = ParagraphAlignment.Left;

            row = signatures.AddRow();
            row[0].Borders.Right.Visible = true;

            // SetEdge takes start column, start row, column count and row count, so each of these
            // calls boxes columns 0–5 of heading rows 0–1 with a 0.75 pt line.
            table.SetEdge(0, 0, 6, 2, Edge.Box, BorderStyle.Single, 0.75);


            // Signature row for the head of the organisation and the chief accountant. Columns 3
            // and 5 (signature, name) and columns 9 and 11 are underlined blanks, the 0.5 cm
            // columns are gaps, and the widths add up to 28.5 cm.
            Table signatures2 = null;
            signatures2 = section.AddTable();
            signatures2.Style = "Normal";
            signatures2.Borders.Color = Colors.Black;
            signatures2.Borders.Visible = false;
            signatures2.Borders.Width = 0.25;
            signatures2.Rows.LeftIndent = 0;
            signatures2.AddColumn("3.0cm").Format.Alignment = ParagraphAlignment.Left;
            signatures2.AddColumn("6.0cm").Format.Alignment = ParagraphAlignment.Left;
            signatures2.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            signatures2.AddColumn("2.0cm").Format.Alignment = ParagraphAlignment.Left;
            signatures2.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            signatures2.AddColumn("4.0cm").Format.Alignment = ParagraphAlignment.Left;
            signatures2.AddColumn("1.0cm").Format.Alignment = ParagraphAlignment.Left;
            signatures2.AddColumn("4.5cm").Format.Alignment = ParagraphAlignment.Left;
            signatures2.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            signatures2.AddColumn("2.0cm").Format.Alignment = ParagraphAlignment.Left;
            signatures2.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            signatures2.AddColumn("4.0cm").Format.Alignment = ParagraphAlignment.Left;

            row = signatures2.AddRow();
            // The sheet-count label merges down over the caption row as well, so the left column
            // shows one block beside both lines.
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

            // Caption row: each caption sits in the same column as the underline above it and uses
            // the small Sign style.
            row = signatures2.AddRow();

            cell = row.Cells[3];
            paragraphcell = cell.AddParagraph();
            paragraphcell.Style = "Sign";
            paragraphcell.Format.Alignment = ParagraphAlignment.Center;
            paragraphcell.AddText("(подпись)");

            cell = row.Cells[5];
            paragraphcell = cell.AddParagraph();
            paragraphcell.Style = "Sign";
            paragraphcell.Format.Alignment = ParagraphAlignment.Center;
            paragraphcell.AddText("(ФИО)");

            cell = row.Cells[9];
            paragraphcell = cell.AddParagraph();
            paragraphcell.Style = "Sign";
            paragraphcell.Format.Alignment = ParagraphAlignment.Center;
            paragraphcell.AddText("(подпись)");

            cell = row.Cells[11];
            paragraphcell = cell.AddParagraph();
            paragraphcell.Style = "Sign";
            paragraphcell.Format.Alignment = ParagraphAlignment.Center;
            paragraphcell.AddText("(ФИО)");

            // Entrepreneur signature line on the same grid as signatures2 up to column 5, followed
            // by a 2.5 cm gap and a 10 cm blank for the registration certificate details; the
            // widths also total 28.5 cm.
            Table signatures3 = null;
            signatures3 = section.AddTable();
            signatures3.Style = "Normal";
            signatures3.Borders.Color = Colors.Black;
            signatures3.Borders.Visible = false;
            signatures3.Rows.LeftIndent = 0;
            signatures3.AddColumn("3.0cm").Format.Alignment = ParagraphAlignment.Left;
            signatures3.AddColumn("6.0cm").Format.Alignment = ParagraphAlignment.Left;
            signatures3.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            signatures3.AddColumn("2.0cm").Format.Alignment = ParagraphAlignment.Left;
            signatures3.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            signatures3.AddColumn("4.0cm").Format.Alignment = ParagraphAlignment.Left;
            signatures3.AddColumn("2.5cm").Format.Alignment = ParagraphAlignment.Left;
            signatures3.AddColumn("10.0cm").Format.Alignment = ParagraphAlignment.Left;

            row = signatures3.AddRow();
            row[1].AddParagraph("Индивидуальный предприниматель");
            row[0].Borders.Right.Visible = true;
            row[1].Borders.Left.Visible = true;
            row[3].Borders.Bottom.Visible = true;
            row[5].Borders.Bottom.Visible = true;
            row[7].Borders.Bottom.Visible = true;

            row = signatures3.AddRow();
            cell = row.Cells[3];
            paragraphcell = cell.AddParagraph();
            paragraphcell.Style = "Sign";
            paragraphcell.Format.Alignment = ParagraphAlignment.Center;
            paragraphcell.AddText("(подпись)");

            row.Cells[3].Borders.Bottom.Visible = true;

            cell = row.Cells[5];
            paragraphcell = cell.AddParagraph();
            paragraphcell.Style = "Sign";
            paragraphcell.Format.Alignment = ParagraphAlignment.Center;
            paragraphcell.AddText("(ФИО)");

            cell = row.Cells[7];
            paragraphcell = cell.AddParagraph();
            paragraphcell.Style = "Sign";
            paragraphcell.Format.Alignment = ParagraphAlignment.Center;
            paragraphcell.AddText("(реквизиты свидетельства о государственной регистрации индивидуального предпринимателя)");

            // The bottom borders on columns 1–7 of the caption row draw one continuous rule across
            // the page, which closes the seller-signature area before the transfer section starts.
            row.Cells[1].Borders.Left.Visible = true;
            row.Cells[0].Borders.Right.Visible = true;
            row.Cells[1].Borders.Bottom.Visible = true;
            row.Cells[2].Borders.Bottom.Visible = true;
            row.Cells[3].Borders.Bottom.Visible = true;
            row.Cells[4].Borders.Bottom.Visible = true;
            row.Cells[5].Borders.Bottom.Visible = true;
            row.Cells[6].Borders.Bottom.Visible = true;
            row.Cells[7].Borders.Bottom.Visible = true;

            table.SetEdge(0, 0, 6, 2, Edge.Box, BorderStyle.Single, 0.75);

            // Columns of 8.5 cm and 20.0 cm: the label on the left, and the transfer grounds on an
            // underlined line on the right, with their caption in the next row.
            Table signatures4 = null;
            signatures4 = section.AddTable();
            signatures4.Style = "Normal";
            signatures4.Borders.Color = Colors.Black;
            signatures4.Borders.Visible = false;
            signatures4.Rows.LeftIndent = 0;
            signatures4.AddColumn("8.5cm").Format.Alignment = ParagraphAlignment.Left;
            signatures4.AddColumn("20.0cm").Format.Alignment = ParagraphAlignment.Left;

            row = signatures4.AddRow();
            row[0].AddParagraph("Основание передачи(сдачи)/получения (приемки)");
            row[1].Borders.Bottom.Visible = true;
            // Shipment grounds are filled only when the shipment block exists; otherwise the
            // underline stays empty.
            if (this.schf.Document.Action != null && this.schf.Document.Action.Shipment != null)
            {
                row[1].AddParagraph(this.ShipmentWarrantToString(this.schf.Document.Action.Shipment.ShipmentWarrants));
            }

            row = signatures4.AddRow();
            cell = row.Cells[1];
            paragraphcell = cell.AddParagraph();
            paragraphcell.Style = "Sign";
            paragraphcell.Format.Alignment = ParagraphAlignment.Center;
            paragraphcell.AddText("(договор; доверенность и др.)");


            table.SetEdge(0, 0, 6, 2, Edge.Box, BorderStyle.Single, 0.75);

            // Transport and cargo line: only the underline and its caption are drawn, and nothing
            // from the XML is written into it.
            Table signatures5 = null;
            signatures5 = section.AddTable();
            signatures5.Style = "Normal";
            signatures5.Borders.Color = Colors.Black;
            signatures5.Borders.Visible = false;
            signatures5.Rows.LeftIndent = 0;
            signatures5.AddColumn("6.5cm").Format.Alignment = ParagraphAlignment.Left;
            signatures5.AddColumn("22.0cm").Format.Alignment = ParagraphAlignment.Left;

            row = signatures5.AddRow();
            row[0].AddParagraph("Данные о транспортировке и грузе");
            row[1].Borders.Bottom.Visible = true;

            row = signatures5.AddRow();
            cell = row.Cells[1];
            paragraphcell = cell.AddParagraph();
            paragraphcell.Style = "Sign";
            paragraphcell.Format.Alignment = ParagraphAlignment.Center;
            paragraphcell.AddText("(транспортная накладная, поручение экспедитору, экспедиторская / складская расписка и др. / масса нетто/ брутто груза, если не приведены ссылки на транспортные документы, содержащие эти сведения)");


            table.SetEdge(0, 0, 6, 2, Edge.Box, BorderStyle.Single, 0.75);


            // Transfer and acceptance block. The widths total 27.2 cm: the seller side takes
            // columns 0–5 (14.0 cm) and the buyer side columns 7–11 (13.0 cm).
            Table signatures6 = null;
            signatures6 = section.AddTable();
            signatures6.Style = "Normal";
            signatures6.Borders.Color = Colors.Black;
            signatures6.Borders.Visible = false;
            signatures6.Borders.Width = 0.25;
            signatures6.Rows.LeftIndent = 0;
            signatures6.AddColumn("3.5cm").Format.Alignment = ParagraphAlignment.Left;
            signatures6.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            signatures6.AddColumn("3.5cm").Format.Alignment = ParagraphAlignment.Left;
            signatures6.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            signatures6.AddColumn("5.0cm").Format.Alignment = ParagraphAlignment.Left;
            signatures6.AddColumn("1.0cm").Format.Alignment = ParagraphAlignment.Left;
            signatures6.AddColumn("0.2cm").Format.Alignment = ParagraphAlignment.Left;
            signatures6.AddColumn("3.5cm").Format.Alignment = ParagraphAlignment.Left;
            signatures6.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            signatures6.AddColumn("3.5cm").Format.Alignment = ParagraphAlignment.Left;
            signatures6.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            signatures6.AddColumn("5.0cm").Format.Alignment = ParagraphAlignment.Left;

            row = signatures6.AddRow();
            row[0].AddParagraph("Товар(груз) передал/услуги, результаты работ, права сдал");
            // The left half covers columns 0–5 and the right half 7–11; column 6 is a 0.2 cm gap
            // whose left border, with column 5's right border, draws the middle divider line on
            // each row.
            row[0].MergeRight = 5;
            row[7].AddParagraph("Товар(груз) получил/услуги, результаты работ, права принял");
            row[7].MergeRight = 4;
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;


            // Position, signature and name blanks for each side: columns 0, 2 and 4 on the seller
            // side and 7, 9 and 11 on the buyer side, with columns 1, 3, 8 and 10 left as gaps.
            row = signatures6.AddRow();
            // RepresentativeSeller
            ON_NSCHFDOPPR.v5_01.RepresentativeSeller repSeller = null;
            // shipment is declared outside the branch because the date row below reuses it. It is
            // set whenever a Transferor exists, even when the transferor is not a representative
            // seller.
            ON_NSCHFDOPPR.v5_01.Shipment shipment = null;
            if (this.schf.Document.Action != null &&
                this.schf.Document.Action.Shipment != null &&
                this.schf.Document.Action.Shipment.Transferor != null)
            {
                shipment = this.schf.Document.Action.Shipment;
                // The Transferor item is taken only when it is a RepresentativeSeller; another
                // transferor kind leaves repSeller null.
                if (shipment.Transferor.Item != null)
                    repSeller = shipment.Transferor.Item as ON_NSCHFDOPPR.v5_01.RepresentativeSeller;
            }
            // OKC 534 Представитель покупателя ("Физическое лицо" / Иностранная организация”/”Иной экономический субъект”)
            ON_NSCHFDOPPOK.RepresentativeBuyer repBuyer = null;
            // goodRecept is likewise reused by the receipt date row; it is set only when a
            // Receiptor is present.
            ON_NSCHFDOPPOK.GoodsReceiptance goodRecept = null;
            ON_NSCHFDOPPOK.OtherPerson otherPerson = null;
            // The buyer receipt block is optional: without the second file, or without receiptor
            // data, the right-hand side stays blank.
            if (this.part2 != null &&
                this.part2.Buyer.Action != null &&
                this.part2.Buyer.Action.GoodsReceiptance != null &&
                this.part2.Buyer.Action.GoodsReceiptance.Receiptor != null)
            {
                goodRecept = this.part2.Buyer.Action.GoodsReceiptance;
                if (goodRecept.Receiptor.Item != null )
                {
                    // The receiptor is either a buyer representative or another person; for
                    // another person only the shipper-organisation and individual-shipper kinds
                    // fill in text, and only the organisation kind has a title.
                    if (goodRecept.Receiptor.Item is ON_NSCHFDOPPOK.RepresentativeBuyer)
                        repBuyer = (ON_NSCHFDOPPOK.RepresentativeBuyer)goodRecept.Receiptor.Item;
                    else if (goodRecept.Receiptor.Item is ON_NSCHFDOPPOK.OtherPerson)
                        otherPerson = (ON_NSCHFDOPPOK.OtherPerson)goodRecept.Receiptor.Item;
                }
            }
            row[0].Borders.Bottom.Visible = true;
            row[2].Borders.Bottom.Visible = true;
            row[4].Borders.Bottom.Visible = true;
            row[7].Borders.Bottom.Visible = true;
            row[9].Borders.Bottom.Visible = true;
            row[11].Borders.Bottom.Visible = true;
            // The title goes under "(должность)" and the name under "(ФИО)". The name is last,
            // first and second name joined by single spaces, so an empty second name leaves a
            // trailing space.
            if (repSeller != null)
            {
                row[0].AddParagraph(repSeller.Title);
                row[4].AddParagraph(repSeller.Fio.LastName + " " + repSeller.Fio.FirstName + " " + repSeller.Fio.SecondName);
            }
            // A representative buyer comes first; the other-person branch runs only when the
            // receiptor was stored as an OtherPerson.
            if (repBuyer != null)
            {
                row[7].AddParagraph(repBuyer.Title);
                row[11].AddParagraph(repBuyer.Fio.LastName + " " + repBuyer.Fio.FirstName + " " + repBuyer.Fio.SecondName);
            } else if (otherPerson != null && otherPerson.Item != null)
            {
                if (otherPerson.Item is ON_NSCHFDOPPOK.RepresentativeShipperOrg)
                {
                    ON_NSCHFDOPPOK.RepresentativeShipperOrg repShipperOrg = (ON_NSCHFDOPPOK.RepresentativeShipperOrg)otherPerson.Item;
                    row[7].AddParagraph(repShipperOrg.Title);
                    row[11].AddParagraph(repShipperOrg.Fio.LastName + " " + repShipperOrg.Fio.FirstName + " " + repShipperOrg.Fio.SecondName);
                } else if (otherPerson.Item is ON_NSCHFDOPPOK.IndividualShipper)
                {
                    ON_NSCHFDOPPOK.IndividualShipper indShipper = (ON_NSCHFDOPPOK.IndividualShipper)otherPerson.Item;
                    row[11].AddParagraph(indShipper.Fio.LastName + " " + indShipper.Fio.FirstName + " " + indShipper.Fio.SecondName);
                }
            }
            // If a new row leaves out these two borders, the vertical divider between the seller
            // and buyer halves shows a gap at that row.
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;


            row = signatures6.AddRow();
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            cell = row.Cells[0];
            paragraphcell = cell.AddParagraph();
            paragraphcell.Style = "Sign";
            paragraphcell.Format.Alignment = ParagraphAlignment.Center;
            paragraphcell.AddText("(должность)");

            cell = row.Cells[2];
            paragraphcell = cell.AddParagraph();
            paragraphcell.Style = "Sign";
            paragraphcell.Format.Alignment = ParagraphAlignment.Center;
            paragraphcell.AddText("(подпись)");

            cell = row.Cells[4];
            paragraphcell = cell.AddParagraph();
            paragraphcell.Style = "Sign";
            paragraphcell.Format.Alignment = ParagraphAlignment.Center;
            paragraphcell.AddText("(ФИО)");


            cell = row.Cells[7];
            paragraphcell = cell.AddParagraph();
            paragraphcell.Style = "Sign";
            paragraphcell.Format.Alignment = ParagraphAlignment.Center;
            paragraphcell.AddText("(должность)");

            cell = row.Cells[9];
            paragraphcell = cell.AddParagraph();
            paragraphcell.Style = "Sign";
            paragraphcell.Format.Alignment = ParagraphAlignment.Center;
            paragraphcell.AddText("(подпись)");

            cell = row.Cells[11];
            paragraphcell = cell.AddParagraph();
            paragraphcell.Style = "Sign";
            paragraphcell.Format.Alignment = ParagraphAlignment.Center;
            paragraphcell.AddText("(ФИО)");


            row = signatures6.AddRow();
            row[0].AddParagraph("Дата отгрузки, передачи (сдачи)");
            row[0].MergeRight = 2;
            row[7].AddParagraph("Дата получения (приемки)");
            row[7].MergeRight = 2;

            // Each date spans two columns (3–4 and 10–11), so it sits under the signature and name
            // blanks.
            row[3].MergeRight = 1;
            row[3].Borders.Bottom.Visible = true;
            if (shipment != null)
            {
                // Both dates are printed as the text stored in the XML; nothing here parses or
                // reformats them.
                row[3].AddParagraph(shipment.Date);
            }

            row[10].MergeRight = 1;
            row[10].Borders.Bottom.Visible = true;
            if (goodRecept != null)
            {
                row[10].AddParagraph(goodRecept.Date);
            }

            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            // Header row for the free-text details; each label spans five columns so that it
            // reaches the divider.
            row = signatures6.AddRow();
            row[0].AddParagraph("Иные сведения об отгрузке, передаче");
            row[0].MergeRight = 4;
            row[7].AddParagraph("Иные сведения о получении, приемке");
            row[7].MergeRight = 4;
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            row = signatures6.AddRow();
            if (this.schf.Document.Action != null && this.schf.Document.Action.Shipment != null)
            {
                row[0].AddParagraph(this.schf.Document.Action.Shipment.OperationDetails);
            }
            row[0].MergeRight = 4;
            row[0].Borders.Bottom.Visible = true;
            // Only the GoodsReceiptance element is needed here, unlike the signature row above,
            // which also needs a Receiptor.
            if (this.part2 != null && this.part2.Buyer.Action != null && this.part2.Buyer.Action.GoodsReceiptance != null)
            {
                row[7].AddParagraph(this.part2.Buyer.Action.GoodsReceiptance.OperationDetails);
            }

            // The extra empty paragraph gives the details line at least one line of height so the
            // underline shows when no text is present.
            row[0].AddParagraph();
            row[0].MergeRight = 4;
            row[0].Borders.Bottom.Visible = true;
            row[7].AddParagraph();
            row[7].MergeRight = 4;
            row[7].Borders.Bottom.Visible = true;


            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            row = signatures6.AddRow();
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            cell = row.Cells[0];
            paragraphcell = cell.AddParagraph();
            row[0].MergeRight = 4;
            paragraphcell.Style = "Sign";
            paragraphcell.Format.Alignment = ParagraphAlignment.Center;
            paragraphcell.AddText("(ссылки на неотъемлемые приложения, сопутствующие документы, иные документы и т.п.)");


            cell = row.Cells[7];
            paragraphcell = cell.AddParagraph();
            row[7].MergeRight = 4;
            paragraphcell.Style = "Sign";
            paragraphcell.Format.Alignment = ParagraphAlignment.Center;
            paragraphcell.AddText("(информация о наличии/отсутствии претензии; ссылки на неотъемлемые приложения, и другие документы и т.п.)");

            row = signatures6.AddRow();
            row[0].AddParagraph("Ответственный за правильность оформления факта хозяйственной жизни");
            row[0].MergeRight = 5;

            row[7].AddParagraph("Ответственный за правильность оформления факта хозяйственной жизни");
            row[7].MergeRight = 4;

            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            // Blanks for the person responsible on each side; they are only underlined and get no
            // text from the XML.
            row = signatures6.AddRow();
            row[0].Borders.Bottom.Visible = true;
            row[2].Borders.Bottom.Visible = true;
            row[4].Borders.Bottom.Visible = true;
            row[7].Borders.Bottom.Visible = true;
            row[9].Borders.Bottom.Visible = true;
            row[11].Borders.Bottom.Visible = true;
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;


            row = signatures6.AddRow();
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            cell = row.Cells[0];
            paragraphcell = cell.AddParagraph();
            paragraphcell.Style = "Sign";
            paragraphcell.Format.Alignment = ParagraphAlignment.Center;
            paragraphcell.AddText("(должность)");

            cell = row.Cells[2];
            paragraphcell = cell.AddParagraph();
            paragraphcell.Style = "Sign";
            paragraphcell.Format.Alignment = ParagraphAlignment.Center;
            paragraphcell.AddText("(подпись)");

            cell = row.Cells[4];
            paragraphcell = cell.AddParagraph();
            paragraphcell.Style = "Sign";
            paragraphcell.Format.Alignment = ParagraphAlignment.Center;
            paragraphcell.AddText("(ФИО)");


            cell = row.Cells[7];
            paragraphcell = cell.AddParagraph();
            paragraphcell.Style = "Sign";
            paragraphcell.Format.Alignment = ParagraphAlignment.Center;
            paragraphcell.AddText("(должность)");

            cell = row.Cells[9];
            paragraphcell = cell.AddParagraph();
            paragraphcell.Style = "Sign";
            paragraphcell.Format.Alignment = ParagraphAlignment.Center;
            paragraphcell.AddText("(подпись)");

            cell = row.Cells[11];
            paragraphcell = cell.AddParagraph();
            paragraphcell.Style = "Sign";
            paragraphcell.Format.Alignment = ParagraphAlignment.Center;
            paragraphcell.AddText("(ФИО)");


            // Labels for the name of the organisation that composed each part; the names
            // themselves go in the next row.
            row = signatures6.AddRow();
            row[0].AddParagraph("Наименование экономического субъекта – составителя документа (в т.ч. комиссионера / агента)");
            row[0].MergeRight = 4;
            row[7].AddParagraph("Наименование экономического субъекта – составителя документа");
            row[7].MergeRight = 4;
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            row = signatures6.AddRow();
            row[0].AddParagraph();
            row[0].MergeRight = 4;
            row[0].Borders.Bottom.Visible = true;
            // This sets alignment on the paragraph left over from the previous row, not on the one
            // created below.
            paragraphcell.Format.Alignment = ParagraphAlignment.Center;
            // The name is passed to String.Format as an argument, so braces print as they are and
            // a missing name prints as empty text.
            string mystring = schf.Document.OrgNameSfaktCreator;
            paragraphcell = row[0].AddParagraph(String.Format("{0}", mystring));
            paragraphcell.Format.Alignment = ParagraphAlignment.Center;
            if (this.part2 != null)
            {
                // The buyer organisation name comes only from part2; without it, column 7 gets
                // just the empty paragraph and the underline added next.
                mystring = part2.Buyer.OrgNameDocExchCreator;
                paragraphcell = row[7].AddParagraph(String.Format("{0}", mystring));
                paragraphcell.Format.Alignment = ParagraphAlignment.Center;
            }
            row[7].AddParagraph();
            row[7].MergeRight = 4;
            row[7].Borders.Bottom.Visible = true;
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;


            row = signatures6.AddRow();
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            cell = row.Cells[0];
            paragraphcell = cell.AddParagraph();
            row[0].MergeRight = 4;
            paragraphcell.Style = "Sign";
            paragraphcell.Format.Alignment = ParagraphAlignment.Center;
            paragraphcell.AddText("(может не заполняться при проставлении печати в М.П., может быть указан ИНН / КПП)");
            cell = row.Cells[7];
            paragraphcell = cell.AddParagraph();
            row[7].MergeRight = 4;
            paragraphcell.Style = "Sign";
            paragraphcell.Format.Alignment = ParagraphAlignment.Center;
            paragraphcell.AddText("(может не заполняться при проставлении печати в М.П., может быть указан ИНН / КПП)");


            // Place-for-seal row: text only, with no borders.
            row = signatures6.AddRow();
            row[0].AddParagraph("М.П.");
            row[0].MergeRight = 4;
            row[7].AddParagraph("М.П.");
            row[7].MergeRight = 4;

            // Проверка ЭП и заполнение подписантов
            paragraph = this.FillInfoAboutAction(section, paragraph);

            // FillInfoAboutAction may already have appended a paragraph to the section after
            // signatures6. This row still prints inside signatures6, above that paragraph, because
            // rows belong to the table and not to the section's element order.
            row = signatures6.AddRow();

            int columnNum = 3;
            // Seller stamp in columns 3–4 and buyer stamp in columns 10–11 of signatures6, the
            // left and right halves split at columns 5/6.
            this.SetSignStamp(row, columnNum, this.pkcs7SignPart1, true);

            columnNum = 10;
            this.SetSignStamp(row, columnNum, this.pkcs7SignPart2, false);
        }

        /// <summary>
        /// Does nothing when there is no signature, leaving the cell empty; otherwise the stamp
        /// spans two columns and is boxed.
        /// </summary>
        private void SetSignStamp(Row row, int columnNum, System.Security.Cryptography.Pkcs.SignedCms pkcs7SignPart, bool isPart1)
        {
            if(pkcs7SignPart == null)
                return;

            row[columnNum].MergeRight = 1;
            row[columnNum].Borders.Visible = true;

            // If no signer data can be read from the PKCS#7, the boxed cell is still drawn with an
            // empty paragraph.
            SignData signRectangle = GetSignerNameAndTitle(pkcs7SignPart);
            // signRectangle holds the certificate's name, date, INN, OGRN and serial number; when
            // it is null, text stays null.
            string text = null;
            if (signRectangle != null)
            {
                // isPart1 chooses which XML signer list the certificate is compared against: the
                // seller's Document.Signers or the buyer's Buyer.Signer.
                if (isPart1)
                {
                    text = this.FillSignerPart1(row, signRectangle, columnNum);
                }
                else
                {
                    text = this.FillSignerPart2(row, signRectangle, columnNum);
                }
            }

            Paragraph paragraph = row[columnNum].AddParagraph(text);
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = ParagraphAlignment.Center;
        }

        /// <summary>
        /// Appends the optional info block as a new paragraph after everything currently in the
        /// section. Without InfoAboutAction1 it returns the caller's paragraph unchanged and adds
        /// nothing.
        /// </summary>
        private Paragraph FillInfoAboutAction(Section section, Paragraph paragraph)
        {
            if (this.schf.Document.SFaktInfo.InfoAboutAction1 == null)
                return paragraph;

            paragraph = section.AddParagraph();
            paragraph.AddLineBreak();
            paragraph.Style = "Sign";
            // FileId is written straight after the leading line break, before any text values.
            if (!String.IsNullOrWhiteSpace(this.schf.Document.SFaktInfo.InfoAboutAction1.FileId))
                paragraph.AddText(this.schf.Document.SFaktInfo.InfoAboutAction1.FileId);

            if (this.schf.Document.SFaktInfo.InfoAboutAction1.TextInfos == null)
                return paragraph;

            // The values are appended one after another with no separator, so "A" then "B" print
            // as "AB"; blank values are skipped.
            foreach (ON_NSCHFDOPPR.v5_01.TextInfo textInfo in this.schf.Document.SFaktInfo.InfoAboutAction1.TextInfos)
            {
                if (String.IsNullOrWhiteSpace(textInfo.Value))
                {
                    continue;
                }
                paragraph.AddText(textInfo.Value);
            }
            return paragraph;
        }

        /// <summary>
        /// Only the first Signer element is checked. For a legal-entity signer only the name is
        /// compared; for an individual entrepreneur the name, INN and OGRN all have to match.
        /// </summary>
        private string FillSignerPart1(Row row, SignData signRectangle, int columnNum)
        {
            // isSigner starts true, so when the document has no signers, or a signer of another
            // kind, the stamp is never shaded.
            bool isSigner = true;
            // The title starts empty and ogrn null. Concatenating null in C# adds nothing, so the
            // stamp of a legal-entity signer simply has no OGRN line.
            string signerTitle = string.Empty;
            string ogrn = null;
            string inn = null;
            string text = null;

            if (this.schf.Document.Signers != null && this.schf.Document.Signers.Length > 0)
            {
                ON_NSCHFDOPPR.v5_01.Signer signer = this.schf.Document.Signers[0];
                if (signer.Item is ON_NSCHFDOPPR.v5_01.SignerUL)
                {
                    ON_NSCHFDOPPR.v5_01.SignerUL UL = (ON_NSCHFDOPPR.v5_01.SignerUL)signer.Item;
                    // When the XML has no name, peredalFIO is null, and the comparison can succeed
                    // only if the certificate name is null as well.
                    string peredalFIO = UL.Fio == null ? null : UL.Fio.LastName + " " + UL.Fio.FirstName + " " + UL.Fio.SecondName;
                    // A name mismatch does not stop the stamp from being drawn; it only flips
                    // isSigner, which tints the cell pink below.
                    if (!string.Equals(signRectangle.Name, peredalFIO, StringComparison.OrdinalIgnoreCase))
                        isSigner = false;
                    inn = UL.INN;
                    // The title ends with CRLF so that it prints on its own line in the stamp.
                    signerTitle = UL.Title + "\r\n";
                }
                else if (signer.Item is ON_NSCHFDOPPR.v5_01.IndividualBusinessmanInfo)
                {
                    ON_NSCHFDOPPR.v5_01.IndividualBusinessmanInfo IP = (ON_NSCHFDOPPR.v5_01.IndividualBusinessmanInfo)signer.Item;
                    string peredalFIO = IP.FIO == null ? null : IP.FIO.LastName + " " + IP.FIO.FirstName + " " + IP.FIO.SecondName;

                    if (!string.Equals(signRectangle.Name, peredalFIO, StringComparison.OrdinalIgnoreCase))
                        isSigner = false;

                    // INNs are compared with and without a "00" prefix on either side, so a
                    // twelve-character value with two leading zeros matches the same ten-character
                    // INN.
                    if (!string.Equals(signRectangle.INN, IP.INN, StringComparison.OrdinalIgnoreCase) &&
                        !string.Equals(signRectangle.INN, "00" + IP.INN, StringComparison.OrdinalIgnoreCase) &&
                        !string.Equals("00" + signRectangle.INN, IP.INN, StringComparison.OrdinalIgnoreCase))
                        isSigner = false;

                    // The OGRN is compared with the state-registration details field as a whole
                    // string, ignoring case.
                    if (!string.Equals(signRectangle.Ogrn, IP.GosRegRekvizits, StringComparison.OrdinalIgnoreCase))
                        isSigner = false;

                    inn = IP.INN;
                    // The OGRN line shows the certificate's value, not the value from the XML.
                    ogrn = "ОГРН: " + signRectangle.Ogrn + "\r\n";
                }
            }

            // The displayed certificate INN is normalised to the form stored in the XML: the extra
            // "00" is dropped or added so the stamp shows the same digits as the document.
            if (string.Equals(signRectangle.INN, "00" + inn, StringComparison.OrdinalIgnoreCase))
            {
                // Remove(0, 2) is safe here because the equality check proves the string starts
                // with "00".
                signRectangle.INN = signRectangle.INN.Remove(0, 2);
            }
            else if (string.Equals("00" + signRectangle.INN, inn, StringComparison.OrdinalIgnoreCase))
            {
                // Example: a certificate INN "1234567890" checked against an XML INN
                // "001234567890" becomes "001234567890".
                signRectangle.INN = "00" + signRectangle.INN;
            }

            // The stamp always ends with "Электронная подпись верна"; the pink shading is the only
            // sign that the certificate holder differs from the signer named in the XML.
            text = signRectangle.Name + "\r\n" + signRectangle.Date + "\r\n" + signerTitle + ogrn + "ИНН: " + signRectangle.INN + "\r\nS/N: " + signRectangle.CertificateNumber + "\r\nЭлектронная подпись верна";

            // Shading applies to the stamp cell at columnNum, so the seller and buyer stamps are
            // highlighted independently.
            if (!isSigner)
                row[columnNum].Shading.Color = Colors.LightPink;

            // Only the shading is applied here; SetSignStamp places the returned text in the boxed
            // cell.
            return text;
        }

        /// <summary>
        /// Mirrors FillSignerPart1 for the buyer part; it relies on part2 being non-null, which
        /// holds when the buyer signature exists because both come from the second file.
        /// </summary>
        private string FillSignerPart2(Row row, SignData signRectangle, int columnNum)
        {
            // Same starting state as on the seller side: unshaded, no title, no OGRN line.
            bool isSigner = true;
            string signerTitle = string.Empty;
            string ogrn = null;
            string inn = null;
            string text = null;

            // part2.Buyer is dereferenced without a check, so a buyer file without a Buyer element
            // cannot be rendered.
            if (this.part2.Buyer.Signer != null && this.part2.Buyer.Signer.Length > 0)
            {
                // Only the first buyer signer is checked, as on the seller side.
                ON_NSCHFDOPPOK.Signer signer = this.part2.Buyer.Signer[0];
                if (signer.Item is ON_NSCHFDOPPOK.SignerUL)
                {
                    ON_NSCHFDOPPOK.SignerUL UL = (ON_NSCHFDOPPOK.SignerUL)signer.Item;
                    string peredalFIO = UL.Fio == null ? null : UL.Fio.LastName + " " + UL.Fio.FirstName + " " + UL.Fio.SecondName;
                    if (!string.Equals(signRectangle.Name, peredalFIO, StringComparison.OrdinalIgnoreCase))
                        isSigner = false;
                    inn = UL.INN;
                    signerTitle = UL.Title + "\r\n";
                }
                else if (signer.Item is ON_NSCHFDOPPOK.SignerIndividualBusinessman)
                {
                    // The buyer schema uses SignerIndividualBusinessman with a Fio property; apart
                    // from that, the name, INN and OGRN checks match the seller side.
                    ON_NSCHFDOPPOK.SignerIndividualBusinessman IP = (ON_NSCHFDOPPOK.SignerIndividualBusinessman)signer.Item;
                    string peredalFIO = IP.Fio == null ? null : IP.Fio.LastName + " " + IP.Fio.FirstName + " " + IP.Fio.SecondName;

                    if (!string.Equals(signRectangle.Name, peredalFIO, StringComparison.OrdinalIgnoreCase))
                        isSigner = false;

                    if (!string.Equals(signRectangle.INN, IP.INN, StringComparison.OrdinalIgnoreCase) &&
                        !string.Equals(signRectangle.INN, "00" + IP.INN, StringComparison.OrdinalIgnoreCase) &&
                        !string.Equals("00" + signRectangle.INN, IP.INN, StringComparison.OrdinalIgnoreCase))
                        isSigner = false;

                    if (!string.Equals(signRectangle.Ogrn, IP.GosRegRekvizits, StringComparison.OrdinalIgnoreCase))
                        isSigner = false;

                    inn = IP.INN;
                    ogrn = "ОГРН: " + signRectangle.Ogrn + "\r\n";
                }
            }

            if (string.Equals(signRectangle.INN, "00" + inn, StringComparison.OrdinalIgnoreCase))
            {
                signRectangle.INN = signRectangle.INN.Remove(0, 2);
            }
            else if (string.Equals("00" + signRectangle.INN, inn, StringComparison.OrdinalIgnoreCase))
            {
                signRectangle.INN = "00" + signRectangle.INN;
            }

            // Same stamp layout as part 1: name, date, optional title and OGRN, INN, serial number
            // and the verdict line, each on its own line.
            text = signRectangle.Name + "\r\n" + signRectangle.Date + "\r\n" + signerTitle + ogrn + "ИНН: " + signRectangle.INN + "\r\nS/N: " + signRectangle.CertificateNumber + "\r\nЭлектронная подпись верна";

            if (!isSigner)
                row[columnNum].Shading.Color = Colors.LightPink;

            return text;
        }

        /// <summary>
        /// Сформирована ли счет-фактура на предоплату или аванс
        /// </summary>
        private void IsPrepaid()
        {
            // Local function; needs C# 7 even though the description targets .NET Framework 4.0.
            bool IsNone(object item)
            {
                // The pattern matches only when Item holds a boxed SummWithoutExcise, and then
                // only Item0 counts; a decimal excise amount returns false.
                if (item is ON_NSCHFDOPPR.v5_01.SummWithoutExcise itemExcise)
                    return itemExcise == ON_NSCHFDOPPR.v5_01.SummWithoutExcise.Item0;
                else
                    return false;
            }

            // The loop stops at the first row that looks like an advance-payment line, and that
            // one row marks the whole document. The last test accepts any SummWithoutExcise item.
            foreach (ON_NSCHFDOPPR.v5_01.GoodInfo goodInfo in this.schf.Document.SFaktTableInfo.GoodInfos)
            {
                // Example: an item with no OKEI code, count 0, price 0, sum 0 and a no-excise
                // marker sets isPrepaid; any non-zero amount on every row leaves it false.
                if (String.IsNullOrEmpty(goodInfo.OKEI)
                    && goodInfo.Count == 0.00M
                    && goodInfo.Price == 0.00M
                    && goodInfo.SummWithoutVAL == 0.00M
                    && (goodInfo.Excise.Item is ON_NSCHFDOPPR.v5_01.SummWithoutExcise || IsNone(goodInfo.Excise.Item)))
                {
                    this.isPrepaid = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Fills the data part of the layout: the title lines, the party header, then one goods row
        /// per GoodInfo in XML order and a final totals row.
        /// </summary>
        private void FillContent()
        {
            // Has to run before the header and goods rows are filled, because both read isPrepaid
            // to print dashes for consignor, consignee and excise.
            this.IsPrepaid();

            // FillRows1_1a and FillRows2_7 write to separate tables, so their relative order does
            // not change the layout.
            this.FillRows1_1a();

            // Header with doc neme
            this.FillRows2_7();

            Row row = null;
            // One OKEI lookup object serves every goods row.
            OKEI o = new OKEI();
            // Blocks with items
            foreach (ON_NSCHFDOPPR.v5_01.GoodInfo goodInfo in this.schf.Document.SFaktTableInfo.GoodInfos)
            {
                // Item rows are appended after the three heading rows, in the order of GoodInfos.
                row = this.table.AddRow();
                row.VerticalAlignment = VerticalAlignment.Center;
                // Text fields go through NullToEmptyString, so an empty row number or name prints
                // "-".
                row[0].AddParagraph(this.NullToEmptyString(goodInfo.RowNumber));
                row[2].AddParagraph(this.NullToEmptyString(goodInfo.GoodName));
                row[3].AddParagraph(this.NullToEmptyString(goodInfo.OKEI));
                // The unit name is looked up from the OKEI code; an empty lookup result prints
                // "-".
                row[4].AddParagraph(this.NullToEmptyString(o.GetUnitName(goodInfo.OKEI)));
                // The quantity uses the decimal's default text and keeps its scale, while a zero
                // quantity prints "-".
                row[5].AddParagraph(this.NullToEmptyDecimal(goodInfo.Count));
                // Price and cost print with two decimal places, and zero prints "-".
                row[6].AddParagraph(this.NullToEmptyDecimalTwoDigitals(goodInfo.Price));
                row[7].AddParagraph(this.NullToEmptyDecimalTwoDigitals(goodInfo.SummWithoutVAL));
                // For an advance-payment document every excise cell shows "-", whatever the item
                // holds.
                if (this.isPrepaid)
                {
                    row[8].AddParagraph("-");
                }
                else
                {
                    // Compares enum text rather than type, so an excise decimal whose string
                    // happens to equal the enum name would also print "без акциза".
                    if (goodInfo.Excise.Item.ToString() == ON_NSCHFDOPPR.v5_01.SummWithoutExcise.Item0.ToString())
                    {
                        row[8].AddParagraph("без акциза");
                    }
                    else
                    {
                        // A decimal excise amount prints through ToString, without the two-place
                        // formatting used in the other money columns.
                        row[8].AddParagraph(this.NullToEmptyString(goodInfo.Excise.Item.ToString()));
                    }
                }

                row[9].AddParagraph(this.TaxRateValueToString(goodInfo.TaxRate));
                // Summ.Item holds either the no-VAT marker or a boxed decimal. The cast unboxes
                // it, so only these two kinds are expected here.
                if (goodInfo.Summ.Item is ON_NSCHFDOPPR.v5_01.SummWithoutNDS)
                    row[10].AddParagraph(this.NullToEmptyString("без НДС"));
                else
                    row[10].AddParagraph(this.DecimalTwoDigitals((decimal)goodInfo.Summ.Item));

                row[11].AddParagraph(this.NullToEmptyDecimalTwoDigitals(goodInfo.SummWithVAL));

                // The country code, short name and declaration number columns list one value per
                // customs declaration, joined with ", " in the same order, so the three columns
                // line up entry by entry.
                List<string> codes = new List<string>();
                if (goodInfo.CustomsDeclarations != null && goodInfo.CustomsDeclarations.Length > 0)
                {
                    foreach (ON_NSCHFDOPPR.v5_01.CustomsDeclaration CustomsDeclaration in goodInfo.CustomsDeclarations)
                    {
                        // codes first collects country codes for columns 12 and 13, then is
                        // cleared and refilled with declaration numbers for column 14.
                        codes.Add(CustomsDeclaration.CountryCode);
                    }
                    row[12].AddParagraph(this.StringArrayToString(codes.ToArray()));
                    // Example: two declarations with codes c1 and c2 print "c1, c2" in column 12
                    // and the two OKSM short names, joined the same way, in column 13.
                    row[13].AddParagraph(this.StringArrayToString(this.GetCountryShortName(codes.ToArray())));
                    codes.Clear();
                    foreach (ON_NSCHFDOPPR.v5_01.CustomsDeclaration CustomsDeclaration in goodInfo.CustomsDeclarations)
                    {
                        codes.Add(CustomsDeclaration.Number);
                    }
                    row[14].AddParagraph(this.StringArrayToString(codes.ToArray()));
                }
                else 
                {
                    // Goods without customs declarations show "-" in all three columns.
                    row[12].AddParagraph("-");
                    row[13].AddParagraph("-");
                    row[14].AddParagraph("-");
                }


            }

            // The totals row is appended after all item rows.
            row = this.table.AddRow(); 
            row.VerticalAlignment = VerticalAlignment.Center;           
            row[2].AddParagraph("Всего к оплате");
            // The "Всего к оплате" label spans columns 2–6, and the "X" spans excise and rate,
            // matching the form layout.
            row[2].MergeRight = 4;
            // The total cost without VAT comes from the Total element, and zero prints "-".
            row[7].AddParagraph(this.NullToEmptyDecimalTwoDigitals(this.schf.Document.SFaktTableInfo.Total.CostWithoutVAL));
            row[8].AddParagraph("X");
            row[8].MergeRight = 1;
            // The total VAT follows the same rule as each item: the marker prints "без НДС", and a
            // decimal prints with two places even when it is zero.
            if (this.schf.Document.SFaktTableInfo.Total.SummVAL.Item is ON_NSCHFDOPPR.v5_01.SummWithoutNDS)
                row[10].AddParagraph(this.NullToEmptyString("без НДС"));
            else
                row[10].AddParagraph(this.DecimalTwoDigitals((decimal)this.schf.Document.SFaktTableInfo.Total.SummVAL.Item));
            // The total with VAT is formatted like the item totals, so zero prints "-".
            row[11].AddParagraph(this.NullToEmptyDecimalTwoDigitals(this.schf.Document.SFaktTableInfo.Total.TotalSumm));
        }

        /// <summary>
        /// Reads only the invoice number and date and the optional correction block, then writes
        /// the two title lines into upd.
        /// </summary>
        private void FillRows1_1a()
        {
            // An empty invoice number or date prints "-" in the title line, and the non-breaking
            // space keeps "№" on the same line as "СЧЕТ-ФАКТУРА".
            string sfNumber = this.NullToEmptyString(this.schf.Document.SFaktInfo.Number);
            string sfDate = this.NullToEmptyString(this.schf.Document.SFaktInfo.Date);

            // Шапка
            this.upd.Rows[0].Cells[1].AddParagraph($"СЧЕТ-ФАКТУРА\u00A0№ {sfNumber} от {sfDate}");

            // A missing correction block prints "--" for both number and date on the ИСПРАВЛЕНИЕ
            // line; when present its values are used as they are, without the dash substitution
            // applied to the invoice number.
            if (this.schf.Document.SFaktInfo.KorrSfatInfo == null)
            {
                sfNumber = sfDate = "--";
            }
            else
            {
                sfNumber = this.schf.Document.SFaktInfo.KorrSfatInfo.Number;
                sfDate = this.schf.Document.SFaktInfo.KorrSfatInfo.Date;
            }

            // The two non-breaking spaces keep the correction line's "№" attached to its label.
            this.upd.Rows[1].Cells[1].AddParagraph($"ИСПРАВЛЕНИЕ\u00A0\u00A0№ {sfNumber} от {sfDate}");
        }

        /// <summary>
        /// Gathers the seller, consignor, consignee, payment orders, buyer, currency and contract
        /// values first, then writes the status legend into the left cell and every detail line
        /// into one paragraph in the right cell.
        /// </summary>
        private void FillRows2_7()
        {
            // header gets exactly this one row.
            Row row2 = header.AddRow();
            Paragraph paragraph = null;

            // Продавец
            String seller_name = String.Empty;
            String seller_addr = String.Empty;
            String seller_innkpp = String.Empty;
            if (this.schf.Document.SFaktInfo.SellerInfo != null)
            {
                // The helper fills the three out strings; without SellerInfo they stay empty and
                // later print as "-".
                this.GetSellerRecipientInfo(this.schf.Document.SFaktInfo.SellerInfo, out seller_name, out seller_addr, out seller_innkpp);
            }

            // Грузоотправитель
            String cargoSender = String.Empty;
            if (this.isPrepaid)
            {
                cargoSender = "-";
            }
            else
            { 
                if (this.schf.Document.SFaktInfo.CargoSender != null)
                {
                    // The consignor is either a full member, printed as name and address, or the
                    // same-as-seller marker, printed as "он же"; any other case leaves the text
                    // empty, which later prints as "-".
                    if (this.schf.Document.SFaktInfo.CargoSender.Item is ON_NSCHFDOPPR.v5_01.EdoMember)
                        cargoSender = this.GetShipperRecipientCompanyString((ON_NSCHFDOPPR.v5_01.EdoMember)this.schf.Document.SFaktInfo.CargoSender.Item);
                    else if (this.schf.Document.SFaktInfo.CargoSender.Item is ON_NSCHFDOPPR.v5_01.ConsignorSame)
                        cargoSender = "он же";
                }
            }

            // Грузополучатель
            String cargoRecipient = String.Empty;
            if (this.isPrepaid)
            {
                cargoRecipient = "-";
            }
            else
            {
                if (this.schf.Document.SFaktInfo.CargoReceiver != null)
                {
                    // CargoReceiver is passed straight through as a member, so this field has no
                    // "он же" option.
                    cargoRecipient = this.GetShipperRecipientCompanyString(this.schf.Document.SFaktInfo.CargoReceiver);
                }
            }

            // К платежно-расчетному документу
            string[] numbers = null, dates = null;
            // Numbers and dates are copied into parallel arrays with the same index as
            // PaymentOrders, for the packing loop below.
            if (this.schf.Document.SFaktInfo.PaymentOrders != null && this.schf.Document.SFaktInfo.PaymentOrders.Length > 0)
            {
                numbers = new string[this.schf.Document.SFaktInfo.PaymentOrders.Length];
                dates = new string[this.schf.Document.SFaktInfo.PaymentOrders.Length];

                for (int i = 0; i < this.schf.Document.SFaktInfo.PaymentOrders.Length; ++i)
                {
                    numbers[i] = this.schf.Document.SFaktInfo.PaymentOrders[i].Number;
                    dates[i] = this.schf.Document.SFaktInfo.PaymentOrders[i].Date;
                }
            }

            // Покупатель
            String buyer_name = String.Empty;
            String buyer_addr = String.Empty;
            String buyer_innkpp = String.Empty;
            if (this.schf.Document.SFaktInfo.BuyerInfo != null)
            {
                this.GetSellerRecipientInfo(this.schf.Document.SFaktInfo.BuyerInfo, out buyer_name, out buyer_addr, out buyer_innkpp);
            }

            // Валюта
            string currency = String.Empty;
            OKV okv = new OKV();
            // The currency shows its name, then its code. Example: code "C" with looked-up name
            // "N" prints "N, C".
            currency = okv.GetCurrencyName(this.schf.Document.SFaktInfo.OKV) + ", " + this.schf.Document.SFaktInfo.OKV;
            
           // Идентификатор госконтракта, договора (соглашения)
            string identGosKontrakt = "";
            if (this.schf.Document.SFaktInfo.AdditionalInfoAboutAction != null)
            {
                // IdGosContract may be null; the contract line later prints "-" for it.
                identGosKontrakt = this.schf.Document.SFaktInfo.AdditionalInfoAboutAction.IdGosContract;
            }


            // Two empty lines push the status text down in the left column.
            paragraph = row2[0].AddParagraph();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            // Status comes from the document's function code; the legend below explains codes 1
            // and 2.
            paragraph = row2[0].AddParagraph(string.Format("Статус: {0}", Utils.GetDocumentStatus(this.schf.Document.Fuction.ToString())));
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            Cell cell3 = row2.Cells[0];
            paragraph = cell3.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.AddText("1 — счет фактура и передаточный документ (акт)");
            paragraph.AddLineBreak();
            paragraph.AddText("2 — передаточный документ (акт)");

            paragraph = row2[1].AddParagraph();
            paragraph.Style = "Normal";
            // The right border of the left cell continues the left vertical rule from the title
            // table.
            row2[0].Borders.Right.Visible = true;

            // All details go into one paragraph with a line break after each field, and every
            // value passes through NullToEmptyString, so any blank field shows "-".
            paragraph.AddText($"Продавец: {this.NullToEmptyString(seller_name)}");
            paragraph.AddLineBreak();

            paragraph.AddText($"Адрес: {this.NullToEmptyString(seller_addr)}");
            paragraph.AddLineBreak();

            paragraph.AddText($"ИНН/КПП продавца: {this.NullToEmptyString(seller_innkpp)}");
            paragraph.AddLineBreak();

            // For an advance-payment document both the consignor and the consignee show "-".
            paragraph.AddText($"Грузоотправитель и его адрес: {this.NullToEmptyString(cargoSender)}");

            paragraph.AddLineBreak();
            paragraph.AddText($"Грузополучатель и его адрес: {this.NullToEmptyString(cargoRecipient)}");
            paragraph.AddLineBreak();

            if (this.schf.Document.SFaktInfo.PaymentOrders != null && this.schf.Document.SFaktInfo.PaymentOrders.Length > 0)
            {
                bool isNewLine = false;
                // Width is in pixels as returned by TextRenderer.MeasureText; with one order the
                // loop never measures and the single entry is printed as is.
                int width = 830;
                // The Normal style's font name and size build the font used for measuring; the
                // label text is not part of the measured string.
                Style normalStyle = this.document.Styles[StyleNames.Normal];
                string docRow = String.Empty;
                System.Drawing.Size size;
                for (int i = 0; i < this.schf.Document.SFaktInfo.PaymentOrders.Length; ++i)
                {
                    if (String.IsNullOrEmpty(docRow))
                    {
                        // docRow is empty only on the first order, so the first entry never
                        // triggers a measurement or a line break.
                        docRow = String.Format("{0} от {1}", numbers[i], dates[i]);
                    }
                    else
                    {
                        
                        // Payment orders are packed into lines greedily: the next "number от date"
                        // is appended only while the measured line stays within 830 pixels at the
                        // Normal font, otherwise the current line is flushed and a new one starts
                        // with that order.
                        size = System.Windows.Forms.TextRenderer.MeasureText(String.Format("{0}, {1} от {2}", docRow, numbers[i], dates[i]), new System.Drawing.Font(normalStyle.Font.Name, (float)normalStyle.Font.Size));
                        if (size.Width > width)
                        {
                            if (isNewLine)
                            {
                                // Continuation lines start with 68 non-breaking spaces so they
                                // line up under the text after the "К платежно-расчетному
                                // документу №:" label; ordinary spaces would collapse and lose the
                                // indent.
                                paragraph.AddText(String.Format("{0}{1}", (new string('\u00A0', 68)), docRow));
                            }
                            else
                            {
                                paragraph.AddText(String.Format("К платежно-расчетному документу №: {0}", docRow));
                            }
                            paragraph.AddLineBreak();
                            // Example: with three orders where the first two fit within the width
                            // and the third does not, the first printed line holds the label and
                            // the first two entries, and the third entry starts a new docRow for a
                            // continuation line.
                            docRow = String.Format("{0} от {1}", numbers[i], dates[i]);
                            isNewLine = true;
                        }
                        else
                        {
                            // When the longer line still fits, the order is appended to the
                            // current line after ", ".
                            docRow = String.Format("{0}, {1} от {2}", docRow, numbers[i], dates[i]);
                        }
                    }
                }
                // The last accumulated line is never flushed inside the loop, so it is written
                // here, with the label only if no earlier line was emitted.
                if (isNewLine)
                {
                    paragraph.AddText(String.Format("{0}{1}", (new string('\u00A0', 68)), docRow));
                }
                else
                {
                    paragraph.AddText(String.Format("К платежно-расчетному документу №: {0}", docRow));
                }
                paragraph.AddLineBreak();
            }
            else
            {
                // Without payment orders, the line shows dash placeholders for both the number and
                // the date.
                paragraph.AddText($"К платежно-расчетному документу №: -- от --");
                paragraph.AddLineBreak();
            }

            paragraph.AddText($"Покупатель: {this.NullToEmptyString(buyer_name)}");
            paragraph.AddLineBreak(); 
            paragraph.AddText($"Адрес: {this.NullToEmptyString(buyer_addr)}"); 
            paragraph.AddLineBreak();
            paragraph.AddText($"ИНН/КПП покупателя: {this.NullToEmptyString(buyer_innkpp)}");
            paragraph.AddLineBreak();
            // The currency text built above, or "-" if it came out empty.
            paragraph.AddText($"Валюта: наименование, код: {this.NullToEmptyString(currency)}");
            paragraph.AddLineBreak();

            DateTime dt;
            // TryParse uses the current culture, so the invoice date string must be in a form that
            // culture accepts before the contract line can appear.
            if (DateTime.TryParse(this.schf.Document.SFaktInfo.Date, out dt))
            {
                // The state contract line is printed only for invoice dates on or after 1 July
                // 2017; an unparseable date skips the line entirely.
                if (DateTime.Compare(dt, new DateTime(2017, 7, 1)) >= 0)
                {
                    paragraph.AddText($"Идентификатор государственного контракта, договора (соглашения): {this.NullToEmptyString(identGosKontrakt)}");
                    paragraph.AddLineBreak();
                }
            }
            
            // The final empty line separates the header from the goods table.
            paragraph.AddLineBreak();
        }

        /// <summary>
        /// The out values start empty. An entrepreneur yields the full name and INN, and a legal
        /// entity yields the full name and INN/KPP; any other identity kind leaves the name and
        /// INN/KPP empty, though the address is still read.
        /// </summary>
        private void GetSellerRecipientInfo(ON_NSCHFDOPPR.v5_01.EdoMember sr, out string name, out string addr, out string innkpp)
        {
            name = String.Empty;
            addr = String.Empty;
            innkpp = String.Empty;
            if (sr.MemberIndentityInfo != null)
            {
                if (sr.MemberIndentityInfo.Item is ON_NSCHFDOPPR.v5_01.IndividualBusinessmanInfo)
                {
                    ON_NSCHFDOPPR.v5_01.IndividualBusinessmanInfo ibm = (ON_NSCHFDOPPR.v5_01.IndividualBusinessmanInfo)sr.MemberIndentityInfo.Item;
                    if (ibm.FIO != null)
                    {
                        // Format prints null parts as empty text, so an empty second name leaves a
                        // trailing space.
                        name = string.Format("{0} {1} {2}", ibm.FIO.LastName, ibm.FIO.FirstName, ibm.FIO.SecondName);
                    }
                    // For an entrepreneur only the INN is shown, since there is no KPP.
                    innkpp = String.IsNullOrEmpty(ibm.INN) ? String.Empty : ibm.INN;
                }
                else if (sr.MemberIndentityInfo.Item is ON_NSCHFDOPPR.v5_01.EdoMemberUL)
                {
                    var em = (ON_NSCHFDOPPR.v5_01.EdoMemberUL)sr.MemberIndentityInfo.Item;
                    // Example: INN "A" with KPP "B" gives "A/B", and INN "A" alone gives "A".
                    name = em.FullName;
                    // KPP without INN leaves innkpp empty.
                    if (!string.IsNullOrEmpty(em.INN) && !string.IsNullOrEmpty(em.KPP))
                        innkpp = string.Format("{0}/{1}", em.INN, em.KPP);
                    else if (!string.IsNullOrEmpty(em.INN) && string.IsNullOrEmpty(em.KPP))
                    {
                        innkpp = em.INN;
                    }
                }
            }

            if (sr.Address != null)
            {
                addr = this.GetAddressString(sr.Address);
            }
        }

        private string GetAddressString(ON_NSCHFDOPPR.v5_01.Address address)
        {
            // Free-text AddressInfo is returned unchanged, a structured RussianAddress is
            // assembled piece by piece, and any other item kind gives an empty string.
            if (address.Item is ON_NSCHFDOPPR.v5_01.AddressInfo)
            {
                ON_NSCHFDOPPR.v5_01.AddressInfo addrInfo = (ON_NSCHFDOPPR.v5_01.AddressInfo)address.Item;
                return addrInfo.TextAddress;
            }
            else if (address.Item is ON_NSCHFDOPPR.v5_01.RussianAddress)
            {
                ON_NSCHFDOPPR.v5_01.RussianAddress adress = (ON_NSCHFDOPPR.v5_01.RussianAddress)address.Item;
                // Parts are added in a fixed order: index, region, area, locality, city, street,
                // house, building, quarter. Example: index "I", region "R", street "S" and house
                // "H" build "I, R, S, H, ", which becomes "I, R, S, H," after Trim and "I, R, S,
                // H" once the comma is cut.
                StringBuilder sb = new StringBuilder();
                // DashToEmptyString lets a "-" placeholder count as empty, so dashes in the XML do
                // not produce stray ", -" fragments.
                if (!String.IsNullOrEmpty(this.DashToEmptyString(adress.Index))) sb.AppendFormat("{0}, ", adress.Index);
                KSFNalog ksfnalog = new KSFNalog();
                // The region name comes from a KSFNalog lookup of RegionCode, not from the XML
                // text, and an empty result is skipped.
                string region = ksfnalog.GetRegionName(adress.RegionCode);
                if (!string.IsNullOrEmpty(region))
                    sb.AppendFormat("{0}, ", region);

                if (!String.IsNullOrEmpty(this.DashToEmptyString(adress.Area))) sb.AppendFormat("{0}, ", adress.Area);

                if (!String.IsNullOrEmpty(this.DashToEmptyString(adress.Locality))) sb.AppendFormat("{0}, ", adress.Locality);

                // For regions 77, 78 and 92 the city name is stripped of the city itself; if what
                // remains is three characters or fewer, or just "город", the region code is
                // printed in its place so the city is not repeated after the region name; any
                // longer remainder keeps the full City text.
                if (adress.RegionCode == "77" || adress.RegionCode == "78" || adress.RegionCode == "92")
                {
                    // In this branch City does not pass through DashToEmptyString, so a "-" city
                    // has length 1 after the replacements and prints the region code; an empty
                    // City adds nothing.
                    if (!string.IsNullOrEmpty(adress.City))
                    {
                        string city_temp = adress.City.Replace("Москва", string.Empty).Replace("Санкт-Петербург", string.Empty).Replace("Севастополь", string.Empty);
                        // Example: City "г. Москва" becomes "г. " (3 chars), so the region code is
                        // appended instead of the city.
                        if (city_temp.Length <= 3 || string.Equals(city_temp.Trim(), "город", StringComparison.OrdinalIgnoreCase))
                            sb.AppendFormat("{0}, ", adress.RegionCode);
                        else
                            sb.AppendFormat("{0}, ", adress.City);
                    }
                        
                }
                else
                {
                    if (!String.IsNullOrEmpty(this.DashToEmptyString(adress.City))) sb.AppendFormat("{0}, ", adress.City);
                }

                if (!String.IsNullOrEmpty(this.DashToEmptyString(adress.Street))) sb.AppendFormat("{0}, ", adress.Street);

                if (!String.IsNullOrEmpty(this.DashToEmptyString(adress.House))) sb.AppendFormat("{0}, ", adress.House);

                if (!String.IsNullOrEmpty(this.DashToEmptyString(adress.Building))) sb.AppendFormat("{0}, ", adress.Building);

                if (!String.IsNullOrEmpty(this.DashToEmptyString(adress.Quarter))) sb.AppendFormat("{0} ", adress.Quarter);

                // Every part is appended with a trailing ", " except Quarter, so after Trim the
                // text may end in a comma, which is cut off below; with Quarter present it ends in
                // the quarter text.
                string addressGen = sb.ToString().Trim();
                // Only a single trailing comma is removed; an address made only of empty parts
                // returns an empty string.
                if (!String.IsNullOrEmpty(addressGen)) if ( addressGen.EndsWith(",") )
                    return addressGen.Substring(0, addressGen.Length - 1);

                return addressGen;
            }
            else
                return String.Empty;
        }

        /// <summary>
        /// Builds a single text for a consignor or consignee: the name of a legal-entity,
        /// entrepreneur or foreign member, plus the address, with no INN or KPP.
        /// </summary>
        private string GetShipperRecipientCompanyString(ON_NSCHFDOPPR.v5_01.EdoMember sr)
        {
            string name = String.Empty;
            string addr = String.Empty;
            // Unlike GetSellerRecipientInfo, MemberIndentityInfo and Address are not null-checked
            // here, so callers must pass a member with both filled in.
            if (sr.MemberIndentityInfo.Item is ON_NSCHFDOPPR.v5_01.EdoMemberUL)
            {
                name = ((ON_NSCHFDOPPR.v5_01.EdoMemberUL)sr.MemberIndentityInfo.Item).FullName;
            }
            else if(sr.MemberIndentityInfo.Item is ON_NSCHFDOPPR.v5_01.IndividualBusinessmanInfo)
            {
                ON_NSCHFDOPPR.v5_01.IndividualBusinessmanInfo ibm = (ON_NSCHFDOPPR.v5_01.IndividualBusinessmanInfo)sr.MemberIndentityInfo.Item;
                if (ibm.FIO != null)
                    name = string.Format("{0} {1} {2}", ibm.FIO.LastName, ibm.FIO.FirstName, ibm.FIO.SecondName);
            }
            else if (sr.MemberIndentityInfo.Item is ON_NSCHFDOPPR.v5_01.EdoMemberForeign)
            {
                // A foreign member contributes only its full name.
                name = ((ON_NSCHFDOPPR.v5_01.EdoMemberForeign)sr.MemberIndentityInfo.Item).FullName;
            }
            if (sr.Address != null) addr = this.GetAddressString(sr.Address);
            // Name and address are joined with ", " only when both are present, so there is no
            // dangling separator.
            if (String.IsNullOrEmpty(name))
                return addr;
            else if (String.IsNullOrEmpty(addr))
                return name;
            else
                return string.Format("{0}, {1}", name, addr);
        }

        /// <summary>
        /// Returns null for an empty or null input, which StringArrayToString renders as an empty
        /// string.
        /// </summary>
        private string[] GetCountryShortName(string[] code)
        {
            string[] result = null;
            if (code != null && code.Length > 0)
            {
                OKSM o = new OKSM();
                result = new string[code.Length];
                for (int i = 0; i < code.Length; i++)
                {
                    // There is one lookup per code, in the same order, so the short names line up
                    // with the codes in the neighbouring column.
                    result[i] = o.GetShortName(code[i]);
                }
            }
            return result;
        }

        /// <summary>
        /// Joins with ", "; one element returns it unchanged and null or empty returns "".
        /// </summary>
        private string StringArrayToString(string[] arr)
        {
            string str = String.Empty;
            if (arr != null && arr.Length != 0)
            {
                str = arr[0];
                for (int i = 1; i < arr.Length; ++i)
                {
                    // Example: ["a", "b", "c"] gives "a, b, c"; a null element prints as empty
                    // text between the separators.
                    str = String.Format("{0}, {1}", str, arr[i]);
                }
            }
            return str;
        }

        /// <summary>
        /// Unlisted rates render as an empty string, not a dash.
        /// </summary>
        private string TaxRateValueToString(ON_NSCHFDOPPR.v5_01.TaxRate tax)
        {
            string result = String.Empty;
            // The percentage members print as "N%", the Item110, Item118 and Item120 members print
            // as fractions, and Item999 prints "без НДС".
            switch (tax)
            {
                case ON_NSCHFDOPPR.v5_01.TaxRate.Item0:
                    result = "0%";
                    break;
                case ON_NSCHFDOPPR.v5_01.TaxRate.Item10:
                    result = "10%";
                    break;
                case ON_NSCHFDOPPR.v5_01.TaxRate.Item18:
                    result = "18%";
                    break;
                case ON_NSCHFDOPPR.v5_01.TaxRate.Item20:
                    result = "20%";
                    break;
                case ON_NSCHFDOPPR.v5_01.TaxRate.Item110:
                    result = "10/110";
                    break;
                case ON_NSCHFDOPPR.v5_01.TaxRate.Item118:
                    result = "18/118";
                    break;
                case ON_NSCHFDOPPR.v5_01.TaxRate.Item120:
                    result = "20/120";
                    break;
                case ON_NSCHFDOPPR.v5_01.TaxRate.Item999:
                    result = "без НДС";
                    break;
                case ON_NSCHFDOPPR.v5_01.TaxRate.NACLAC:
                    result = "НДС исчисляется налоговым агентом";
                    break;
                default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Despite the name, null or empty becomes "-", the form's mark for a missing value.
        /// </summary>
        private string NullToEmptyString(string str)
        {
            // A string of only whitespace is not empty here and is printed unchanged.
            return String.IsNullOrEmpty(str) ? "-" : str;
        }

        /// <summary>
        /// Zero is treated as absent and printed as "-", so a true quantity of 0 cannot be shown.
        /// </summary>
        private string NullToEmptyDecimal(decimal str)
        {
            // Non-zero values keep the scale they were parsed with, so 2.500 prints as "2.500"
            // with the current culture's separator.
            return str == 0.00M ? "-" : str.ToString();
        }

        private string NullToEmptyDecimalTwoDigitals(decimal str)
        {
            // Example: 1234.5 becomes "1234.50"; 0 becomes "-". The decimal separator follows the
            // current culture.
            return str == 0.00M ? "-" : string.Format("{0:0.00}", str);
        }

        /// <summary>
        /// Values with more than two decimal places are rounded only for display; the amount itself
        /// is unchanged.
        /// </summary>
        private string DecimalTwoDigitals(decimal str)
        {
            // Always prints the number, so a zero tax sum shows "0.00" rather than a dash.
            return string.Format("{0:0.00}", str);
        }

        /// <summary>
        /// Each warrant renders as "Name Number от Date Info" with empty parts omitted, the entries
        /// joined by ", "; the last comma and everything after it is removed.
        /// </summary>
        private string ShipmentWarrantToString(ON_NSCHFDOPPR.v5_01.ShipmentWarrant[] arr)
        {
            // A null or empty array returns "", so the grounds line stays blank.
            string result = String.Empty;
            if (arr == null || arr.Length == 0)
                return result;
            else
            {
                StringBuilder sb = new StringBuilder();
                // Example: a warrant with name "Договор", number "N1" and date "D1", followed by
                // one with only the name "Акт", builds "Договор N1 от D1, Акт, ", and the trim
                // leaves "Договор N1 от D1, Акт".
                for (int i = 0; i < arr.Length; i++)
                {
                    ON_NSCHFDOPPR.v5_01.ShipmentWarrant swrt = arr[i];
                    // IsNullOrEmpty is called as an extension method, which also accepts a null
                    // receiver.
                    sb.Append($"{swrt.Name}{(swrt.Number.IsNullOrEmpty() ? "" : $" {swrt.Number}")}{(swrt.Date.IsNullOrEmpty() ? "" : $" от {swrt.Date}")}{(swrt.AdditionalInfo.IsNullOrEmpty() ? "" : $" {swrt.AdditionalInfo}")}");
                    // A separator follows every warrant, including the last, which is why the
                    // trailing one has to be cut below.
                    sb.Append(", ");
                }
                result = sb.ToString();
                // Trims the final ", " separator; a comma inside the last warrant's text would
                // also cut it short there.
                result = result.Remove(result.LastIndexOf(','));
                return result;
            }
        }

        #endregion
    }
}
