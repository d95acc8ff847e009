/*
 * Renders a universal transfer document (invoice and transfer act) as a landscape A4 MigraDocCore
 * document. It reads the seller's part 1 XML and an optional buyer part 2 XML, and draws signature
 * stamps from their PKCS#7 signatures. The constructor deserialises both parts into schf and
 * part2, then CreateDocument runs DefineStyles, CreatePage and FillContent in that order.
 * CreatePage adds every table to the single section and fills the signature area at the bottom.
 * FillContent later appends the header row and the goods rows to the upd, header and table fields
 * that CreatePage created, and because MigraDoc keeps section elements in the order they were
 * added, those rows still print above the signature area. FillContent first calls IsPrepaid, which
 * sets the shared isPrepaid flag that FillRows2_7 and the goods loop read; the remaining helpers
 * turn parties, addresses, tax rates, amounts and lists into cell text, using "-" for most missing
 * values.
 */
#region Using

using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Security.Cryptography.Pkcs;
using Ru.TorvaTro.Xml;
using Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_01;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.Rendering;
using MigraDocCore.DocumentObjectModel.Tables;
using Step = Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_01;
using Step2 = Ru.TorvaTro.Nalog.ON_NSCHFDOPPOK;
using TextInfo = Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_01.TextInfo;
using System;
using System.Drawing;
#endregion
namespace Ru.TorvaTro.Nalog.Pdf.UPD
{
    /// <summary>
    /// Each instance builds exactly one document, in its constructor. None of the fields below is
    /// reset afterwards, so the inherited document field holds the finished result.
    /// </summary>
    public class ON_NSCHFDOPPR_Render_5_01: AbstractRender
    {
        #region PublicMethods

        /// <summary>
        /// Parsed part 1. It is set before CreateDocument runs and is read without a null check
        /// almost everywhere, so deserialisation has to produce an object.
        /// </summary>
        ON_NSCHFDOPPR_05_01 schf = null;
        /// <summary>
        /// Parsed part 2, or null when no part 2 bytes were passed. The receiver fields, the
        /// buyer's operation details and the buyer's creator name check it before use.
        /// </summary>
        ON_NSCHFDOPPOK_05_01 part2 = null;
        /// <summary>
        /// Three-row title table created in CreatePage. FillRows1_1a writes into cell 1 of rows 0
        /// and 1 by index, so it depends on CreatePage having added those rows first.
        /// </summary>
        Table upd = null;
        /// <summary>
        /// Goods table with 18 columns (indices 0–17) and three heading rows from CreatePage;
        /// FillContent appends one row per goods item and then the totals row.
        /// </summary>
        Table table = null;
        /// <summary>
        /// Two-column table (3.0 cm and 23.6 cm) that CreatePage leaves without rows; FillRows2_7
        /// adds its only row, with the status and the party details.
        /// </summary>
        Table header = null;
        /// <summary>
        /// Set by IsPrepaid at the start of FillContent and read by FillRows2_7 and the goods loop.
        /// It starts false and is only ever set to true.
        /// </summary>
        bool isPrepaid = false;
        /// <summary>
        /// Part 1 is required and is deserialised at once. Part 2 (the buyer's response) may be
        /// null, and then every receiver field and the buyer stamp stay blank.
        /// </summary>
        public ON_NSCHFDOPPR_Render_5_01(byte[] xml_part1, byte[] signature_part1, byte[] xml_part2, byte[] signature_part2, ClientData clientData)
            : base(xml_part1, signature_part1, xml_part2, signature_part2, clientData ) 
        {
            // The part 1 bytes become schf before CreateDocument because every build step reads
            // it.
            schf = Util.DeserializeXmlToClass<ON_NSCHFDOPPR_05_01>(xml_part1);
            // Only non-null part 2 bytes are deserialised; with none, part2 stays null.
            if (xml_part2 != null)
                part2 = Util.DeserializeXmlToClass<ON_NSCHFDOPPOK_05_01>(xml_part2);

            // The whole document is built in the constructor, so any field or signature data that
            // fails to parse surfaces as a constructor exception.
            CreateDocument();
        }

        /// <summary>
        /// Builds the whole document in three ordered steps. Styles come first because CreatePage
        /// and FillContent refer to "Sign" and "Normal" by name. CreatePage has to come before
        /// FillContent because it creates the upd, header and table fields that FillContent fills.
        /// </summary>
        void CreateDocument()
        {
            // A new document is assigned to the inherited document field, which holds the result
            // once the constructor returns.
            this.document = new MigraDocCore.DocumentObjectModel.Document();
            this.document.Info.Title = "ON_NSCHFDOPPR";
            this.document.Info.Author = "";

            DefineStyles();

            CreatePage();

            FillContent();
        }

        /// <summary>
        /// Sets Normal to 7 pt Times New Roman and derives the other styles from it. "Sign" at 6 pt
        /// is used for the small captions under signature lines, for the action info and for the
        /// stamps, and "Table" is an 8 pt variant.
        /// </summary>
        void DefineStyles()
        {
            // Normal is changed before the other styles are added, and each new style is based on
            // it.
            Style styleNormal = this.document.Styles["Normal"];
            styleNormal.Font.Name = "Times New Roman";
            styleNormal.Font.Size = 7;
            styleNormal.Font.Bold = false;
            styleNormal.Font.Italic = false;

            Style styleSign = this.document.Styles.AddStyle("Sign", "Normal");
            styleSign.Font.Name = "Times New Roman";
            styleSign.Font.Size = 6;
            styleSign.Font.Bold = false;
            styleSign.Font.Italic = false;

            Style styleTable = this.document.Styles.AddStyle("Table", "Normal");
            styleTable.Font.Name = "Times New Roman";
            styleTable.Font.Size = 8;
            styleTable.Font.Bold = false;
            styleTable.Font.Italic = false;

            // Each UnderLine style adds one right-aligned tab stop, placed at the distance its
            // name gives; for example, UnderLine_4_5 puts it 4.5 cm from the left.
            Style styleUnderLine_4_5 = this.document.Styles.AddStyle("UnderLine_4_5", "Normal");
            styleUnderLine_4_5.ParagraphFormat.AddTabStop("4.5cm", TabAlignment.Right);

            Style styleUnderLine_11_5 = this.document.Styles.AddStyle("UnderLine_11_5", "Normal");
            styleUnderLine_11_5.ParagraphFormat.AddTabStop("11.5cm", TabAlignment.Right);

            Style styleUnderLine_12_5 = this.document.Styles.AddStyle("UnderLine_12_5", "Normal");
            styleUnderLine_12_5.ParagraphFormat.AddTabStop("12.5cm", TabAlignment.Right);

            Style styleUnderLine_14 = this.document.Styles.AddStyle("UnderLine_14", "Normal");
            styleUnderLine_14.ParagraphFormat.AddTabStop("14.0cm", TabAlignment.Right);

            Style styleUnderLine_15 = this.document.Styles.AddStyle("UnderLine_15", "Normal");
            styleUnderLine_15.ParagraphFormat.AddTabStop("15.0cm", TabAlignment.Right);

        }

        /// <summary>
        /// Lays out the single landscape section and adds every table in print order: title (upd),
        /// header, goods table, then graficS1 to graficS6 for the signature area. The goods table
        /// gets only its heading rows here. The signature area, however, is filled from schf and
        /// part2 at once: basis of transfer, receiver data, dates, operation details, creator
        /// names, action info and the two stamps.
        /// </summary>
        void CreatePage()
        {
            Section section = this.document.AddSection();
            // Landscape A4 is 29.7 cm wide, so the 0.5 cm side margins leave 28.7 cm for the
            // tables.
            section.PageSetup.PageFormat = PageFormat.A4;
            section.PageSetup.Orientation = Orientation.Landscape;
            section.PageSetup.LeftMargin = "0.5cm";
            section.PageSetup.TopMargin = "0.75cm";
            section.PageSetup.RightMargin = "0.5cm";
            section.PageSetup.BottomMargin = "0.0cm";

            Paragraph paragraph = null;
            Row row = null;

            // Title table: a 3 cm label column, an 11 cm column for the invoice and correction
            // numbers, and a 14 cm column for the reference text on the right. Borders are hidden,
            // so only borders switched on cell by cell are drawn.
            upd = section.AddTable();
            upd.AddColumn("3.0cm");
            upd.AddColumn("11.0cm");
            upd.AddColumn("14.0cm");
            upd.Rows.LeftIndent = 0;
            upd.Borders.Color = Colors.Black;
            upd.Borders.Visible = false;
            upd.Borders.Width = 0.25;
            

            // HeadingFormat makes MigraDoc repeat this row at the top of every page the table
            // continues onto.
            row = upd.AddRow();
            row.HeadingFormat = true;
            Cell cell;
            
            cell = row.Cells[0];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;
            paragraph.AddText("Универсальный передаточный документ");
            // The label cell spans all three rows of the heading block, and its right border forms
            // the separator line.
            row[0].MergeDown = 2;
            row[0].Borders.Right.Visible = true;
            
            cell = row.Cells[2];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Normal";
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Right;
            paragraph.AddText("Приложение №1 к постановлению Правительства РФ");

            // Rows 1 and 2 only carry the right-hand reference text here. Cell 1 of rows 0 and 1
            // is filled later by FillRows1_1a.
            row = upd.AddRow();
            cell = row.Cells[2];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Normal";
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Right;
            paragraph.AddText("от 26 декабря 2011г. №1137");

            row = upd.AddRow();
            cell = row.Cells[2];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Normal";
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Right;
            paragraph.AddText("(в ред. Постановления Правительства РФ от 02.04.21 № 534)");

            // Created empty and placed now so that it prints between the title and the goods
            // table, even though FillRows2_7 adds its row later. Its 3 cm first column matches the
            // title table, so the right border of column 0 continues the same vertical line.
            header = section.AddTable();
            header.AddColumn("3.0cm");
            header.AddColumn("23.6cm");
            header.Rows.LeftIndent = 0;
            
            // Goods table with visible 0.25 pt black borders on every cell, unlike the other
            // tables, where borders are hidden.
            table = section.AddTable();
            table.Style = "Normal";
            table.Borders.Color = MigraDocCore.DocumentObjectModel.Colors.Black;
            table.Borders.Width = 0.25;
            table.Rows.LeftIndent = 0;

            // The column order is fixed. FillContent writes each value by these indices and the
            // heading merges below assume them, so adding or removing a column means changing all
            // three heading rows and the data rows together.
            table.AddColumn("1.0cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("2.0cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("3.0cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("1.0cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("1.3cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("1.2cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("2.1cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("2.0cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("1.7cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("0.9cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("2.0cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("2.0cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("1.1cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("1.5cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("1.5cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("1.0cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("1.5cm").Format.Alignment = ParagraphAlignment.Left;
            table.AddColumn("2.0cm").Format.Alignment = ParagraphAlignment.Left;

            
            // First heading row, repeated on each page. Single columns merge down into the second
            // row; the unit, country and traceability groups instead merge right over two columns
            // each.
            row = table.AddRow();
            row.HeadingFormat = true;
            row.Format.Alignment = ParagraphAlignment.Left;
            row.Cells[0].AddParagraph("№ п/п");
            row.Cells[0].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[0].VerticalAlignment = VerticalAlignment.Top;
            // The cells merge across the two heading rows. The second heading row fills only the
            // split column groups: unit 3–4, country 12–13 and traceability 15–16.
            row.Cells[0].MergeDown = 1;

            row.Cells[1].AddParagraph("Код товара/ работ, услуг");
            row.Cells[1].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[1].VerticalAlignment = VerticalAlignment.Top;
            row.Cells[1].MergeDown = 1;

            row.Cells[2].AddParagraph("Наименование товара (описание выполненных работ, оказанных услуг), имущественного права");
            row.Cells[2].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[2].VerticalAlignment = VerticalAlignment.Top;
            row.Cells[2].MergeDown = 1;

            // MergeRight = 1 makes this caption span columns 3 and 4, whose sub-captions are in
            // the second row.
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

            row.Cells[10].AddParagraph("Сумма налога, предъявляемая покупателю");
            row.Cells[10].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[10].VerticalAlignment = VerticalAlignment.Top;
            row.Cells[10].MergeDown = 1;

            row.Cells[11].AddParagraph("Стоимость товаров (работ, услуг), имущест-венных прав с налогом - всего");
            row.Cells[11].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[11].VerticalAlignment = VerticalAlignment.Top;
            row.Cells[11].MergeDown = 1;

            // Spans columns 12 and 13: the numeric country code and the short country name.
            row.Cells[12].AddParagraph("Страна происхождения товара");
            row.Cells[12].Format.Alignment = ParagraphAlignment.Center;
            row.Cells[12].MergeRight = 1;

            row.Cells[14].AddParagraph("Регистра-ционный номер декларации на товары или регистра-ционный номер партии товара, подлежа-щего просле-живаемости");
            row.Cells[14].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[14].VerticalAlignment = VerticalAlignment.Top;
            row.Cells[14].MergeDown = 1;

            // Spans columns 15 and 16: the traceability unit code and its symbol.
            row.Cells[15].AddParagraph("Количественная единица измерения товара, используемая в целях осуществления прослеживаемости");
            row.Cells[15].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[15].VerticalAlignment = VerticalAlignment.Top;
            row.Cells[15].MergeRight = 1;

            row.Cells[17].AddParagraph("Количество товара, подле-жащего просле-живаемости, в количествен-ной единице измерения товара, используемой в целях осуществления прослежива-емости");
            row.Cells[17].Format.Alignment = ParagraphAlignment.Left;
            row.Cells[17].VerticalAlignment = VerticalAlignment.Top;
            row.Cells[17].MergeDown = 1;
            
            // Second heading row. Only cells 3, 4, 12, 13, 15 and 16 get text, since the other
            // columns are covered by the MergeDown of the first row.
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

            row.Cells[15].AddParagraph("код");
            row.Cells[15].Format.Alignment = ParagraphAlignment.Left;

            row.Cells[16].AddParagraph("условное обозначение");
            row.Cells[16].Format.Alignment = ParagraphAlignment.Left;


            // This column-number row uses letters and numbers together with the "2a", "10a" and
            // "12а" suffixes, so it must stay in step with the column order.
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

            row.Cells[15].AddParagraph("12");

            row.Cells[16].AddParagraph("12а");

            row.Cells[17].AddParagraph("13");

            // Draws a 0.75 pt box around columns 0–6 of the first three heading rows of the goods
            // table.
            table.SetEdge(0, 0, 6, 2, Edge.Box, BorderStyle.Single, 0.75f);

            // graficS1 has one empty row whose column 0 right border extends the vertical line at
            // 3 cm below the goods table.
            Table graficS1 = null;
            graficS1 = section.AddTable();
            graficS1.Style = "Normal";
            graficS1.Borders.Color = MigraDocCore.DocumentObjectModel.Colors.Black;
            graficS1.Borders.Visible = false;
            graficS1.Borders.Width = 0.25;
            graficS1.Rows.LeftIndent = 0;

            graficS1.AddColumn("3.0cm").Format.Alignment = ParagraphAlignment.Left;
            graficS1.AddColumn("20.0cm").Format.Alignment = ParagraphAlignment.Left;

            row = graficS1.AddRow();
            row[0].Borders.Right.Visible = true;

            // This call, and the identical calls before graficS4, graficS5 and graficS6, apply the
            // same box to the goods table, not to the table being built around them.
            table.SetEdge(0, 0, 6, 2, Edge.Box, BorderStyle.Single, 0.75f);
            
            // graficS2 holds the signature lines for the head of the organisation and the chief
            // accountant. Its 0.5 cm columns are gaps, and the columns add up to 28.5 cm.
            Table graficS2 = null;
            graficS2 = section.AddTable();
            graficS2.Style = "Normal";
            graficS2.Borders.Color = MigraDocCore.DocumentObjectModel.Colors.Black;
            graficS2.Borders.Visible = false;
            graficS2.Borders.Width = 0.25;
            graficS2.Rows.LeftIndent = 0;

            graficS2.AddColumn("3.0cm").Format.Alignment = ParagraphAlignment.Left;
            graficS2.AddColumn("6.0cm").Format.Alignment = ParagraphAlignment.Left;
            graficS2.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            graficS2.AddColumn("2.0cm").Format.Alignment = ParagraphAlignment.Left;
            graficS2.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            graficS2.AddColumn("4.0cm").Format.Alignment = ParagraphAlignment.Left;
            graficS2.AddColumn("1.0cm").Format.Alignment = ParagraphAlignment.Left;
            graficS2.AddColumn("4.5cm").Format.Alignment = ParagraphAlignment.Left;
            graficS2.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            graficS2.AddColumn("2.0cm").Format.Alignment = ParagraphAlignment.Left;
            graficS2.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            graficS2.AddColumn("4.0cm").Format.Alignment = ParagraphAlignment.Left;

            row = graficS2.AddRow();
            // The sheet count is fixed text with blank underscores. MergeDown = 1 lets this cell
            // and its right border cover both rows of the block.
            row[0].AddParagraph("Документ составлен на _____ Листах");
            row[0].Borders.Right.Visible = true;
            row[0].MergeDown = 1;
            row[1].AddParagraph("Руководитель организации или иное уполномоченное лицо");
            row[1].Borders.Left.Visible = true;

            // Bottom borders on cells 3 and 5 (2 cm and 4 cm) form the signature and name lines
            // for the head; cells 9 and 11 do the same for the chief accountant. The row below
            // puts a 6 pt caption under each line.
            row[3].Borders.Bottom.Visible = true;
            row[5].Borders.Bottom.Visible = true;

            row[7].AddParagraph("Главный бухгалтер или иное уполномоченное лицо");

            row[9].Borders.Bottom.Visible = true;
            row[11].Borders.Bottom.Visible = true;

            row = graficS2.AddRow();
            cell = row.Cells[3];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            paragraph.AddText("(подпись)");

            cell = row.Cells[5];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            paragraph.AddText("(ФИО)");

            cell = row.Cells[9];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            paragraph.AddText("(подпись)");

            cell = row.Cells[11];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            paragraph.AddText("(ФИО)");

            // graficS3 is the individual-entrepreneur block. Its first six columns have the same
            // widths as graficS2, so its signature and name lines sit under those above, and the
            // wide last column takes the registration certificate details.
            Table graficS3 = null;
            graficS3 = section.AddTable();
            graficS3.Style = "Normal";
            graficS3.Borders.Color = MigraDocCore.DocumentObjectModel.Colors.Black;
            graficS3.Borders.Visible = false;
            graficS3.Rows.LeftIndent = 0;

            graficS3.AddColumn("3.0cm").Format.Alignment = ParagraphAlignment.Left;
            graficS3.AddColumn("6.0cm").Format.Alignment = ParagraphAlignment.Left;
            graficS3.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            graficS3.AddColumn("2.0cm").Format.Alignment = ParagraphAlignment.Left;
            graficS3.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            graficS3.AddColumn("4.0cm").Format.Alignment = ParagraphAlignment.Left;
            graficS3.AddColumn("2.5cm").Format.Alignment = ParagraphAlignment.Left;
            graficS3.AddColumn("10.0cm").Format.Alignment = ParagraphAlignment.Left;

            row = graficS3.AddRow();
            row[1].AddParagraph("Индивидуальный предприниматель");
            row[0].Borders.Right.Visible = true;
            row[1].Borders.Left.Visible = true;

            row[3].Borders.Bottom.Visible = true;
            row[5].Borders.Bottom.Visible = true;
            row[7].Borders.Bottom.Visible = true;
            
            row = graficS3.AddRow();
            cell = row.Cells[3];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            paragraph.AddText("(подпись)");
            row.Cells[3].Borders.Bottom.Visible = true;

            cell = row.Cells[5];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            paragraph.AddText("(ФИО)");

            cell = row.Cells[7];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            paragraph.AddText("(реквизиты свидетельства о государственной регистрации индивидуального предпринимателя)");

            // On the caption row, bottom borders across columns 1–7 close the seller's block with
            // one horizontal line, and column 0 keeps the vertical separator.
            row[1].Borders.Left.Visible = true;
            row[0].Borders.Right.Visible = true;
            row[1].Borders.Bottom.Visible = true;
            row[2].Borders.Bottom.Visible = true;
            row[3].Borders.Bottom.Visible = true;
            row[4].Borders.Bottom.Visible = true;
            row[5].Borders.Bottom.Visible = true;
            row[6].Borders.Bottom.Visible = true;
            row[7].Borders.Bottom.Visible = true;

            table.SetEdge(0, 0, 6, 2, Edge.Box, BorderStyle.Single, 0.75f);

            // graficS4 prints the basis of transfer: an 8.5 cm label and a 20 cm underlined cell
            // filled from the shipment warrants, with a caption below.
            Table graficS4 = null;
            graficS4 = section.AddTable();
            graficS4.Style = "Normal";
            graficS4.Borders.Color = MigraDocCore.DocumentObjectModel.Colors.Black;
            graficS4.Borders.Visible = false;
            graficS4.Rows.LeftIndent = 0;

            graficS4.AddColumn("8.5cm").Format.Alignment = ParagraphAlignment.Left;
            graficS4.AddColumn("20.0cm").Format.Alignment = ParagraphAlignment.Left;

            row = graficS4.AddRow();
            row[0].AddParagraph("Основание передачи(сдачи)/получения (приемки)");
            row[1].Borders.Bottom.Visible = true;
            // When there is no Action or Shipment, the underlined cell stays empty.
            if (schf.Document.Action != null && schf.Document.Action.Shipment != null)
            {
                row[1].AddParagraph(ShipmentWarrantToString(schf.Document.Action.Shipment.ShipmentWarrants));
            }

            row = graficS4.AddRow();
            cell = row.Cells[1];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            paragraph.AddText("(договор; доверенность и др.)");

            table.SetEdge(0, 0, 6, 2, Edge.Box, BorderStyle.Single, 0.75f);

            // graficS5 is the transport and cargo line. Its underlined cell gets no data here,
            // only its caption row.
            Table graficS5 = null;
            graficS5 = section.AddTable();
            graficS5.Style = "Normal";
            graficS5.Borders.Color = MigraDocCore.DocumentObjectModel.Colors.Black;
            graficS5.Borders.Visible = false;
            graficS5.Rows.LeftIndent = 0;

            graficS5.AddColumn("6.5cm").Format.Alignment = ParagraphAlignment.Left;
            graficS5.AddColumn("22.0cm").Format.Alignment = ParagraphAlignment.Left;

            row = graficS5.AddRow();
            row[0].AddParagraph("Данные о транспортировке и грузе");
            row[1].Borders.Bottom.Visible = true;
            
            row = graficS5.AddRow();
            cell = row.Cells[1];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            paragraph.AddText("(транспортная накладная, поручение экспедитору, экспедиторская / складская расписка и др. / масса нетто/ брутто груза, если не приведены ссылки на транспортные документы, содержащие эти сведения)");

            table.SetEdge(0, 0, 6, 2, Edge.Box, BorderStyle.Single, 0.75f);

            Table graficS6 = null;
            graficS6 = section.AddTable();
            graficS6.Style = "Normal";
            graficS6.Borders.Color = MigraDocCore.DocumentObjectModel.Colors.Black;
            graficS6.Borders.Visible = false;
            graficS6.Borders.Width = 0.25;
            graficS6.Rows.LeftIndent = 0;

            graficS6.AddColumn("3.5cm").Format.Alignment = ParagraphAlignment.Left;
            graficS6.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            graficS6.AddColumn("3.5cm").Format.Alignment = ParagraphAlignment.Left;
            graficS6.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            graficS6.AddColumn("5.0cm").Format.Alignment = ParagraphAlignment.Left;
            graficS6.AddColumn("1.0cm").Format.Alignment = ParagraphAlignment.Left;

            graficS6.AddColumn("0.2cm").Format.Alignment = ParagraphAlignment.Left;

            graficS6.AddColumn("3.5cm").Format.Alignment = ParagraphAlignment.Left;
            graficS6.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            graficS6.AddColumn("3.5cm").Format.Alignment = ParagraphAlignment.Left;
            graficS6.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
            graficS6.AddColumn("5.0cm").Format.Alignment = ParagraphAlignment.Left;

            // The seller heading spans columns 0–5 (14 cm in all) and the buyer heading spans
            // columns 7–11 (13 cm).
            row = graficS6.AddRow();
            row[0].AddParagraph("Товар(груз) передал/услуги, результаты работ, права сдал");
            row[0].MergeRight = 5;
            row[7].AddParagraph("Товар(груз) получил/услуги, результаты работ, права принял");
            row[7].MergeRight = 4;
            // Column 6 is a 0.2 cm spacer. The borders drawn on the sides of columns 5 and 6 make
            // the vertical line between the seller half and the buyer half, so every row in
            // graficS6 must set both.
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;
            
            
            // Columns 0, 2, 4 on the seller side and 7, 9, 11 on the buyer side carry the title,
            // the signature and the name. The underlines on those cells form the signature lines.
            row = graficS6.AddRow();
            // ship is set only when Action, Shipment and Transferor all exist, and the date row
            // below uses it. repSeller stays null when the Transferor item is of another type,
            // because the as cast then yields null.
            RepresentativeSeller repSeller = null;
            Shipment ship = null;
            if (schf.Document.Action != null && schf.Document.Action.Shipment != null && schf.Document.Action.Shipment.Transferor != null)
            {
                ship = schf.Document.Action.Shipment;
                if (ship.Transferor.Item != null)
                    repSeller = ship.Transferor.Item as RepresentativeSeller;
            }
            Step2.RepresentativeBuyer repBuyerRec = null;
            Step2.OtherPerson repPersonRec = null;
            Step2.GoodsReceiptance recept = null;
            // Part 2 is optional. Only Receiptor.Item of type RepresentativeBuyer or OtherPerson
            // is used; any other type leaves both null and the receiver fields blank.
            if (part2 != null && part2.Buyer.Action != null && part2.Buyer.Action.GoodsReceiptance != null && part2.Buyer.Action.GoodsReceiptance.Receiptor != null)
            {
                recept = part2.Buyer.Action.GoodsReceiptance;
                if (recept.Receiptor.Item != null)
                {
                    if (recept.Receiptor.Item is Step2.RepresentativeBuyer)
                        repBuyerRec = (Step2.RepresentativeBuyer)recept.Receiptor.Item;
                    else if (recept.Receiptor.Item is Step2.OtherPerson)
                        repPersonRec = (Step2.OtherPerson)recept.Receiptor.Item;
                }
            }
            // These underlines are drawn whether or not any seller or receiver data was found, so
            // an empty form still shows the signature lines.
            row[0].Borders.Bottom.Visible = true;
            row[2].Borders.Bottom.Visible = true;
            row[4].Borders.Bottom.Visible = true;
            row[7].Borders.Bottom.Visible = true;
            row[9].Borders.Bottom.Visible = true;
            row[11].Borders.Bottom.Visible = true;

            // Seller: the title goes in column 0 above the position caption and the full name in
            // column 4. Column 2, captioned as the signature, stays empty.
            if (repSeller != null)
            {
                row[0].AddParagraph(repSeller.Title);
                // The name parts are joined with single spaces, so a null middle name leaves a
                // trailing space, which does not show.
                row[4].AddParagraph(repSeller.Fio.LastName + " " + repSeller.Fio.FirstName + " " + repSeller.Fio.SecondName);
            }
            // A RepresentativeBuyer receiver fills title and name. An OtherPerson receiver does so
            // only through its inner item: a shipper-organisation representative gives title and
            // name, and an individual gives the name only, leaving the position line blank.
            if (repBuyerRec != null)
            {
                row[7].AddParagraph(repBuyerRec.Title);
                row[11].AddParagraph(repBuyerRec.Fio.LastName + " " + repBuyerRec.Fio.FirstName + " " + repBuyerRec.Fio.SecondName);
            }
            else if (repPersonRec != null && repPersonRec.Item != null)
            {
                if (repPersonRec.Item is Step2.RepresentativeShipperOrg)
                {
                    Step2.RepresentativeShipperOrg repShipOrg = (Step2.RepresentativeShipperOrg)repPersonRec.Item;
                    row[7].AddParagraph(repShipOrg.Title);
                    row[11].AddParagraph(repShipOrg.Fio.LastName + " " + repShipOrg.Fio.FirstName + " " + repShipOrg.Fio.SecondName);
                }
                else if (repPersonRec.Item is Step2.IndividualShipper)
                {
                    Step2.IndividualShipper indShip = (Step2.IndividualShipper)repPersonRec.Item;
                    row[11].AddParagraph(indShip.Fio.LastName + " " + indShip.Fio.FirstName + " " + indShip.Fio.SecondName);
                }
            }


            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            // Caption row under the six signature lines, in the same columns 0, 2, 4, 7, 9 and 11.
            row = graficS6.AddRow();
            
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            cell = row.Cells[0];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            paragraph.AddText("(должность)");

            cell = row.Cells[2];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            paragraph.AddText("(подпись)");

            cell = row.Cells[4];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            paragraph.AddText("(ФИО)");

            cell = row.Cells[7];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            paragraph.AddText("(должность)");

            cell = row.Cells[9];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            paragraph.AddText("(подпись)");

            cell = row.Cells[11];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            paragraph.AddText("(ФИО)");

            // Date row: each label spans three columns (0–2 and 7–9), and each date cell spans two
            // (3–4 and 10–11) with an underline. The dates print as the text stored in the XML,
            // without parsing or reformatting.
            row = graficS6.AddRow();
            row[0].AddParagraph("Дата отгрузки, передачи (сдачи)");
            row[0].MergeRight = 2;
            row[7].AddParagraph("Дата получения (приемки)");
            row[7].MergeRight = 2;
            row[3].MergeRight = 1;
            row[3].Borders.Bottom.Visible = true;
            if (ship != null)
            {
                row[3].AddParagraph(ship.Date);
            }
            row[10].MergeRight = 1;
            row[10].Borders.Bottom.Visible = true;
            if (recept != null)
            {
                row[10].AddParagraph(recept.Date);
            }
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            // Other-info row, where each label spans five columns. Receiver details are added only
            // for an OtherPerson receiver; a RepresentativeBuyer, or no part 2, leaves the buyer
            // half with the label alone.
            row = graficS6.AddRow();
            
            row[0].AddParagraph("Иные сведения об отгрузке, передаче");
            row[0].MergeRight = 4;
            row[7].AddParagraph("Иные сведения о получении, приемке");
            row[7].MergeRight = 4;
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;
            if (repPersonRec != null && repPersonRec.Item != null)
            {
                if (repPersonRec.Item is Step2.RepresentativeShipperOrg)
                {
                    Step2.RepresentativeShipperOrg repShipOrg = (Step2.RepresentativeShipperOrg)repPersonRec.Item;
                    StringBuilder sb2 = new StringBuilder();
                    // OrgName is added with its label and a leading space, while
                    // OrganizationWarrant follows directly with no separator. For example, OrgName
                    // X, warrant W and no other info give " Наименование организации: XW Доп.
                    // информация: ".
                    if (!string.IsNullOrWhiteSpace(repShipOrg.OrgName))
                    {
                        sb2.Append(string.Format(" Наименование организации: {0}", repShipOrg.OrgName));
                    }
                    if (!string.IsNullOrWhiteSpace(repShipOrg.OrganizationWarrant))
                    {
                        sb2.Append(repShipOrg.OrganizationWarrant);
                    }
                    // The added leading space makes this test true even when OtherInfo is null or
                    // blank. The "Доп. информация" label is therefore always appended.
                    if (!string.IsNullOrWhiteSpace(" " + repShipOrg.OtherInfo))
                    {
                        sb2.Append(string.Format(" Доп. информация: {0}", repShipOrg.OtherInfo));
                    }
                    // The receiver details go into the same cell as the label, as a second
                    // paragraph.
                    row[7].AddParagraph(sb2.ToString());
                }
                else if (repPersonRec.Item is Step2.IndividualShipper)
                {
                    Step2.IndividualShipper indShip = (Step2.IndividualShipper)repPersonRec.Item;
                    StringBuilder sb = new StringBuilder();
                    // For an individual, the warrant text comes first with no label, followed by
                    // the other-info part under the same test as above.
                    if (!string.IsNullOrWhiteSpace(indShip.Warrant))
                    {
                        sb.Append(indShip.Warrant);
                    }
                    if (!string.IsNullOrWhiteSpace(" " + indShip.OtherInfo))
                    {
                        sb.Append(string.Format(" Доп. информация: {0}", indShip.OtherInfo));
                    }
                    row[7].AddParagraph(sb.ToString());
                }
            }
            
            // Operation details row: the seller's text goes in the merged 0–4 cell and the buyer's
            // in 7–11, each followed by an empty paragraph so that the underline sits one line
            // below the text. A missing Shipment or receipt leaves only the empty line.
            row = graficS6.AddRow();
            if (schf.Document.Action != null && schf.Document.Action.Shipment != null)
            {
                row[0].AddParagraph(schf.Document.Action.Shipment.OperationDetails);
            }
            row[0].MergeRight = 4;
            row[0].Borders.Bottom.Visible = true;
            if (part2 != null && part2.Buyer.Action != null && part2.Buyer.Action.GoodsReceiptance != null)
            {
                row[7].AddParagraph(part2.Buyer.Action.GoodsReceiptance.OperationDetails);
            }
            row[0].AddParagraph();
            row[0].MergeRight = 4;
            row[0].Borders.Bottom.Visible = true;
            row[7].AddParagraph();
            row[7].MergeRight = 4;
            row[7].Borders.Bottom.Visible = true;
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            // Captions under the operation details; each spans five columns like the cell above
            // it.
            row = graficS6.AddRow();

            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            cell = row.Cells[0];
            paragraph = cell.AddParagraph();
            row[0].MergeRight = 4;
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            paragraph.AddText("(ссылки на неотъемлемые приложения, сопутствующие документы, иные документы и т.п.)");

            cell = row.Cells[7];
            paragraph = cell.AddParagraph();
            row[7].MergeRight = 4;
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            paragraph.AddText("(информация о наличии/отсутствии претензии; ссылки на неотъемлемые приложения, и другие документы и т.п.)");

            // Responsible-person block. Unlike the first signature block, its title, signature and
            // name lines are drawn but not filled from the data.
            row = graficS6.AddRow();
            row[0].AddParagraph("Ответственный за правильность оформления факта хозяйственной жизни");
            row[0].MergeRight = 5;
            row[7].AddParagraph("Ответственный за правильность оформления факта хозяйственной жизни");
            row[7].MergeRight = 4;
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            row = graficS6.AddRow();
            row[0].Borders.Bottom.Visible = true;
            row[2].Borders.Bottom.Visible = true;
            row[4].Borders.Bottom.Visible = true;

            row[7].Borders.Bottom.Visible = true;
            row[9].Borders.Bottom.Visible = true;
            row[11].Borders.Bottom.Visible = true;

            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            row = graficS6.AddRow();
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;
            
            cell = row.Cells[0];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            paragraph.AddText("(должность)");

            cell = row.Cells[2];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            paragraph.AddText("(подпись)");

            cell = row.Cells[4];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            paragraph.AddText("(ФИО)");


            cell = row.Cells[7];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            paragraph.AddText("(должность)");

            cell = row.Cells[9];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            paragraph.AddText("(подпись)");

            cell = row.Cells[11];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            paragraph.AddText("(ФИО)");

            // Names of the document creators: the seller side comes from part 1 and the buyer side
            // from part 2.
            row = graficS6.AddRow();
            row[0].AddParagraph("Наименование экономического субъекта – составителя документа (в т.ч. комиссионера / агента)");
            row[0].MergeRight = 4;
            row[7].AddParagraph("Наименование экономического субъекта – составителя документа");
            row[7].MergeRight = 4;
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            // The paragraph aligned here is still the "(ФИО)" caption from the row above; the new
            // text is aligned again after it is added.
            row = graficS6.AddRow();
            row[0].AddParagraph();
            row[0].MergeRight = 4;
            row[0].Borders.Bottom.Visible = true;
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            string str = schf.Document.OrgNameSfaktCreator;
            // The name is passed to String.Format as an argument, so braces print as they are and
            // a missing name prints as empty text.
            paragraph = row[0].AddParagraph(String.Format("{0}", str));
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            
            // The buyer's creator name is printed only when part 2 exists. Without it, the cell
            // keeps just the empty paragraph and the underline.
            if (part2 != null)
            {
                str = part2.Buyer.OrgNameDocExchCreator;
                paragraph = row[7].AddParagraph(String.Format("{0}", str));
                paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            }
            row[7].AddParagraph();
            row[7].MergeRight = 4;
            row[7].Borders.Bottom.Visible = true;
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;


            row = graficS6.AddRow();
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            cell = row.Cells[0];
            paragraph = cell.AddParagraph();
            row[0].MergeRight = 4;
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            paragraph.AddText("(может не заполняться при проставлении печати в М.П., может быть указан ИНН / КПП)");

            cell = row.Cells[7];
            paragraph = cell.AddParagraph();
            row[7].MergeRight = 4;
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            paragraph.AddText("(может не заполняться при проставлении печати в М.П., может быть указан ИНН / КПП)");

            // The seal labels sit in the merged 0–4 and 7–11 cells, above the stamp row.
            row = graficS6.AddRow();
            row[0].AddParagraph("М.П.");
            row[0].MergeRight = 4;
            row[7].AddParagraph("М.П.");
            row[7].MergeRight = 4;
            // The action info goes into a new paragraph after graficS6 in the section. The stamp
            // row below is still added to graficS6 itself, because it is a table row.
            paragraph = FillInfoAboutAction(section, paragraph);

            // Stamps go in column 3 (seller) and column 10 (buyer) of graficS6. Each one merges
            // with the next column, so that both fall on the 3.5 cm columns at either side of the
            // divider.
            row = graficS6.AddRow();
            // The seller stamp comes from the part 1 signature and the buyer stamp from the part 2
            // signature. When either signature is null, SetSignStamp returns at once and that cell
            // stays empty.
            int pcsNum = 3;
            SetSignStamp(row, pcsNum, pkcs7SignPart1, true);
            pcsNum = 10;
            SetSignStamp(row, pcsNum, pkcs7SignPart2, false);
        }

        /// <summary>
        /// Fills a signature stamp cell that spans two columns. With no signature nothing is drawn.
        /// If the signer data cannot be read, an empty bordered box is still added.
        /// </summary>
        private void SetSignStamp(Row row, int columnNum, SignedCms pkcs7SignPart, bool isPart1)
        {
            if (pkcs7SignPart == null) return;
            // The stamp cell merges with the next column and shows borders on every side, which
            // draws the stamp's frame even when no text follows.
            row[columnNum].MergeRight = 1;
            row[columnNum].Borders.Visible = true;
            // GetSignerNameAndTitle may return null. In that case strSign stays null and the
            // paragraph is added with no text.
            SignData signRectangle = GetSignerNameAndTitle(pkcs7SignPart);
            string strSign = null;
            if (signRectangle != null)
            {
                if (isPart1)
                {
                    strSign = FillSignerPart1(row, signRectangle, columnNum);
                }
                else
                {
                    strSign = FillSignerPart2(row, signRectangle, columnNum);
                }
            }
            Paragraph paragraph = row[columnNum].AddParagraph(strSign);
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = ParagraphAlignment.Center;
        }

        /// <summary>
        /// Appends one 6 pt paragraph after graficS6 with the part 1 action info: the file id, then
        /// each non-blank text value. The parts are joined with no separator, so a file id F and
        /// texts A and B give "FAB". When InfoAboutAction1 is missing, no paragraph is added and
        /// the argument is returned unchanged.
        /// </summary>
        private Paragraph FillInfoAboutAction(Section section, Paragraph paragraph)
        {
            if (schf.Document.SFaktInfo.InfoAboutAction1 == null) return paragraph;
            paragraph = section.AddParagraph();
            // The line break leaves one blank line between the last table and the text.
            paragraph.AddLineBreak();
            paragraph.Style = "Sign";

            if (!String.IsNullOrWhiteSpace(schf.Document.SFaktInfo.InfoAboutAction1.FileId))
                paragraph.AddText(schf.Document.SFaktInfo.InfoAboutAction1.FileId);
            // With a file id but no text values, the paragraph holds only the file id.
            if (schf.Document.SFaktInfo.InfoAboutAction1.TextInfos == null) return paragraph;
            foreach (TextInfo textInfo in schf.Document.SFaktInfo.InfoAboutAction1.TextInfos)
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
        /// Builds the text of the seller stamp from the certificate data and compares it with the
        /// first signer in part 1. Only Signers[0] is checked; any other signers are ignored.
        /// </summary>
        private string FillSignerPart1(Row row, SignData signRectangle, int columnNum)
        {
            // rightSignName starts true, and each failed check only clears it. With no signers, or
            // with a first signer of another type, no check runs and the stamp is never shaded.
            bool rightSignName = true;
            string strTitle = String.Empty;
            string strOgrn = null;
            string strInnSigner = null;
            string strResult = null;
            if (schf.Document.Signers != null && schf.Document.Signers.Length != 0)
            {
                Signer signerFirst = schf.Document.Signers[0];
                // Legal entity: only the name is compared. Its INN feeds the INN normalisation
                // below, and its title becomes a line of the stamp.
                if (signerFirst.Item is SignerUL)
                {
                    SignerUL signerUL = (SignerUL)signerFirst.Item;
                    // The expected name is "Last First Second", joined with single spaces. A
                    // missing middle name still leaves a trailing space, so it will not equal a
                    // certificate name without one.
                    string correctName = ((signerUL.Fio == null) ? null : (signerUL.Fio.LastName + ' ' + signerUL.Fio.FirstName + ' ' + signerUL.Fio.SecondName));
                    if (!String.Equals(signRectangle.Name, correctName, StringComparison.OrdinalIgnoreCase))
                        rightSignName = false;
                    strInnSigner = signerUL.INN;
                    // The title carries its own line break, so a null title still yields an empty
                    // line.
                    strTitle = signerUL.Title + "\r\n";
                }
                else if (signerFirst.Item is IndividualBusinessmanInfo)
                {
                    // Individual businessman: the name, INN and OGRN are compared, and an OGRN
                    // line is added to the stamp.
                    IndividualBusinessmanInfo indBussManInfo = (IndividualBusinessmanInfo)signerFirst.Item;
                    string correctName = ((indBussManInfo.FIO == null) ? null : (indBussManInfo.FIO.LastName + ' ' + indBussManInfo.FIO.FirstName + ' ' + indBussManInfo.FIO.SecondName));

                    if (!String.Equals(signRectangle.Name, correctName, StringComparison.OrdinalIgnoreCase))
                        rightSignName = false;
                    // The INN is taken as matching if it is equal either way with or without a
                    // "00" prefix on one side. Any other difference marks the stamp as wrong.
                    if (!String.Equals(signRectangle.INN, indBussManInfo.INN, StringComparison.OrdinalIgnoreCase) &&
                        !String.Equals(signRectangle.INN, "00" + indBussManInfo.INN, StringComparison.OrdinalIgnoreCase) &&
                        !String.Equals("00" + signRectangle.INN, indBussManInfo.INN, StringComparison.OrdinalIgnoreCase))
                        rightSignName = false;
                    // The OGRN must match GosRegRekvizits exactly, ignoring case. Only the
                    // individual-businessman branch checks the OGRN and the INN; the legal-entity
                    // branch checks only the name.
                    if (!String.Equals(signRectangle.Ogrn, indBussManInfo.GosRegRekvizits, StringComparison.OrdinalIgnoreCase))
                        rightSignName = false;
                    strInnSigner = indBussManInfo.INN;
                    // The OGRN line prints the certificate value, even when it differs from
                    // GosRegRekvizits.
                    strOgrn = "ОГРН: " + signRectangle.Ogrn + "\r\n";
                }
            }
            // This normalises the certificate INN against the signer INN from the XML when the two
            // differ only by a leading "00". For example, a certificate INN "00123456789012"
            // against an XML INN "123456789012" is printed as "123456789012". With no signer,
            // strInnSigner is null and "00" + null is "00", so only a certificate INN of exactly
            // "00" would be stripped to empty.
            if (String.Equals(signRectangle.INN, "00" + strInnSigner, StringComparison.OrdinalIgnoreCase))
            {
                signRectangle.INN = signRectangle.INN.Remove(0, 2);
            }
            else if (String.Equals("00" + signRectangle.INN, strInnSigner, StringComparison.OrdinalIgnoreCase))
            {
                signRectangle.INN = "00" + signRectangle.INN;
            }
            // The stamp is built as CR LF separated lines: name, the Date from the certificate
            // data, then the title (legal entity) or the OGRN (individual), the INN, the
            // certificate serial number and the fixed closing line. A matched signer of either
            // type gives six lines, and no matched signer gives five.
            strResult = signRectangle.Name + "\r\n" + signRectangle.Date + "\r\n" + strTitle + strOgrn +
                        "ИНН: " + signRectangle.INN + "\r\n" + "S/N: " + signRectangle.CertificateNumber + "\r\nЭлектронная подпись верна";
            // A light pink background is the only visible sign of a mismatch. The stamp text
            // always ends with "Электронная подпись верна" whatever the outcome.
            if (!rightSignName)
                row[columnNum].Shading.Color = Colors.LightPink;
            return strResult;
        }

        /// <summary>
        /// This mirrors FillSignerPart1 but uses the part 2 buyer signer types. It reads part2
        /// without a null check, so it must be reached only when the part 2 signature exists and
        /// part2 is not null.
        /// </summary>
        private string FillSignerPart2(Row row, SignData signRectangle, int columnNum)
        {
            bool rightSignName = true;
            string strTitle = String.Empty;
            string strOgrn = null;
            string strInnSigner = null;
            string strResult = null;
            if (part2.Buyer.Signer != null && part2.Buyer.Signer.Length != 0)
            {
                // Only the first buyer signer is used, as in part 1. The buyer side uses the Step2
                // types, where the individual signer is SignerIndividualBusinessman with a Fio
                // property.
                Step2.Signer signerFirst = part2.Buyer.Signer[0];
                if (signerFirst.Item is Step2.SignerUL)
                {
                    Step2.SignerUL signerUL = (Step2.SignerUL)signerFirst.Item;
                    string correctName = ((signerUL.Fio == null) ? null : (signerUL.Fio.LastName + ' ' + signerUL.Fio.FirstName + ' ' + signerUL.Fio.SecondName));
                    if (!String.Equals(signRectangle.Name, correctName, StringComparison.OrdinalIgnoreCase))
                        rightSignName = false;
                    strInnSigner = signerUL.INN;
                    strTitle = signerUL.Title + "\r\n";
                }
                else if (signerFirst.Item is Step2.SignerIndividualBusinessman)
                {
                    Step2.SignerIndividualBusinessman indBussManInfo = (Step2.SignerIndividualBusinessman)signerFirst.Item;
                    string correctName = ((indBussManInfo.Fio == null) ? null : (indBussManInfo.Fio.LastName + ' ' + indBussManInfo.Fio.FirstName + ' ' + indBussManInfo.Fio.SecondName));

                    if (!String.Equals(signRectangle.Name, correctName, StringComparison.OrdinalIgnoreCase))
                        rightSignName = false;
                    if (!String.Equals(signRectangle.INN, indBussManInfo.INN, StringComparison.OrdinalIgnoreCase) &&
                        !String.Equals(signRectangle.INN, "00" + indBussManInfo.INN, StringComparison.OrdinalIgnoreCase) &&
                        !String.Equals("00" + signRectangle.INN, indBussManInfo.INN, StringComparison.OrdinalIgnoreCase))
                        rightSignName = false;
                    // As on the seller side, the certificate OGRN is compared with
                    // GosRegRekvizits.
                    if (!String.Equals(signRectangle.Ogrn, indBussManInfo.GosRegRekvizits, StringComparison.OrdinalIgnoreCase))
                        rightSignName = false;
                    strInnSigner = indBussManInfo.INN;
                    strOgrn = "ОГРН: " + signRectangle.Ogrn + "\r\n";
                }
            }
            // The INN normalisation and the stamp text below match part 1 step for step, so a
            // change to the stamp format has to be made in both methods to keep the two stamps
            // alike.
            if (String.Equals(signRectangle.INN, "00" + strInnSigner, StringComparison.OrdinalIgnoreCase))
            {
                signRectangle.INN = signRectangle.INN.Remove(0, 2);
            }
            else if (String.Equals("00" + signRectangle.INN, strInnSigner, StringComparison.OrdinalIgnoreCase))
            {
                signRectangle.INN = "00" + signRectangle.INN;
            }
            strResult = signRectangle.Name + "\r\n" + signRectangle.Date + "\r\n" + strTitle + strOgrn +
                        "ИНН: " + signRectangle.INN + "\r\n" + "S/N: " + signRectangle.CertificateNumber + "\r\nЭлектронная подпись верна";
            if (!rightSignName)
                row[columnNum].Shading.Color = Colors.LightPink;
            return strResult;
        }

        /// <summary>
        /// Marks the document as a prepayment invoice if any goods row has no unit code, zero
        /// count, zero price, zero amount without tax and an excise item of the SummWithoutExcise
        /// type. One such row is enough to switch the whole document, and the flag is never reset
        /// once set.
        /// </summary>
        private void IsPrepaid()
        {
            // The loop stops at the first match. Summ and SummWithVAL are not part of the test.
            foreach (GoodInfo goodInfo in schf.Document.SFaktTableInfo.GoodInfos)
            {
                // Count and the money values are decimals compared with zero, so a value stored as
                // 0.00 also counts as zero.
                if (string.IsNullOrEmpty(goodInfo.OKEI) &&
                    goodInfo.Count == 0 &&
                    goodInfo.Price == 0m &&
                    goodInfo.SummWithoutVAL == 0m &&
                    goodInfo.Excise.Item is SummWithoutExcise)
                {
                    isPrepaid = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Fills the tables CreatePage made: first the prepaid flag, then the title rows, the
        /// header row, one row per goods item and finally the totals row.
        /// </summary>
        void FillContent()
        {
            // This must run before FillRows2_7 and the goods loop, because both read isPrepaid to
            // print "-" for the shipper, the recipient and the excise column.
            IsPrepaid();
            FillRows1_1a();
            FillRows2_7();

            Row row = null;
            #region Таблица с данными

            // One OKEI lookup is reused for every row. Column 3 shows the raw code, and column 4
            // shows the unit name the lookup returns for it, or "-" when that is null or empty.
            OKEI okeiUnits = new OKEI();
            foreach (GoodInfo goodInfo in schf.Document.SFaktTableInfo.GoodInfos)
            {
                row = table.AddRow();
                row.VerticalAlignment = VerticalAlignment.Center;
                // Column 1 (goods code) gets no paragraph, so it stays blank in every data row.
                row[0].AddParagraph(NullToEmptyString(goodInfo.RowNumber));
                row[2].AddParagraph(NullToEmptyString(goodInfo.GoodName));
                row[3].AddParagraph(NullToEmptyString(goodInfo.OKEI));
                row[4].AddParagraph(NullToEmptyString(okeiUnits.GetUnitName(goodInfo.OKEI)));
                // The count keeps the scale it had in the XML (see NullToEmptyDecimal), while the
                // price and the sums are shown with two decimals.
                row[5].AddParagraph(NullToEmptyDecimal(goodInfo.Count));
                row[6].AddParagraph(NullToEmptyDecimalTwoDigitals(goodInfo.Price));
                row[7].AddParagraph(NullToEmptyDecimalTwoDigitals(goodInfo.SummWithoutVAL));
                if (isPrepaid)
                {
                    row[8].AddParagraph("-");
                }
                else if (goodInfo.Excise.Item.ToString() == SummWithoutExcise.Item0.ToString())
                {
                    row[8].AddParagraph("без акциза");
                }
                else
                {
                    row[8].AddParagraph(NullToEmptyString(goodInfo.Excise.Item.ToString()));
                }
                // A TaxRate value outside the switch gives an empty string, which prints as is
                // rather than as "-".
                row[9].AddParagraph(TaxRateValueToString(goodInfo.TaxRate));
                // The tax amount is either a "no VAT" marker or a boxed decimal. The explicit cast
                // requires the item to be a decimal when it is not SummWithoutNDS.
                if (goodInfo.Summ.Item is SummWithoutNDS)
                    row[10].AddParagraph(NullToEmptyString("без НДС"));
                else
                    row[10].AddParagraph(DecimalTwoDigitals((decimal)goodInfo.Summ.Item));
                row[11].AddParagraph(NullToEmptyDecimalTwoDigitals(goodInfo.SummWithVAL));

                // One list is reused for the country codes and then, after Clear, for the
                // declaration numbers. Columns 12–14 therefore list one entry per customs
                // declaration, in the same order.
                List<string> listCountries = new List<string>();
                if (goodInfo.CustomsDeclarations != null && goodInfo.CustomsDeclarations.Length != 0)
                {
                    foreach (CustomsDeclaration cusDeclar in goodInfo.CustomsDeclarations)
                    {
                        listCountries.Add(cusDeclar.CountryCode);
                    }
                    // Two declarations with country codes C1 and C2 give "C1, C2" in column 12,
                    // and column 13 shows the two short names in the same order.
                    row[12].AddParagraph(StringArrayToString(listCountries.ToArray()));
                    row[13].AddParagraph(StringArrayToString(GetCountryShortName(listCountries.ToArray())));
                    listCountries.Clear();
                    foreach (CustomsDeclaration cusDeclar in goodInfo.CustomsDeclarations)
                    {
                        listCountries.Add(cusDeclar.Number);
                    }
                    row[14].AddParagraph(StringArrayToString(listCountries.ToArray()));
                }
                else
                {
                    row[12].AddParagraph("-");
                    row[13].AddParagraph("-");
                    row[14].AddParagraph("-");
                }

                // An AdditionalInfoAboutGood whose GoodTraceabilities array is empty passes this
                // test, and its cells print empty rather than "-".
                if (goodInfo.AdditionalInfoAboutGood != null && goodInfo.AdditionalInfoAboutGood.GoodTraceabilities != null)
                {
                    List<string> unit = new List<string>();
                    List<string> unitName = new List<string>();
                    List<string> count = new List<string>();
                    // Each traceability entry adds a unit, a name and a count in parallel, so the
                    // comma-joined columns line up by position.
                    foreach (GoodTraceability goodTraceability in goodInfo.AdditionalInfoAboutGood.GoodTraceabilities)
                    {
                        unit.Add(goodTraceability.Unit);
                        unitName.Add(goodTraceability.UnitName);
                        // Count.ToString uses the current culture, so the decimal separator
                        // follows the machine settings.
                        count.Add(goodTraceability.Count.ToString());
                    }
                    row[15].AddParagraph(StringArrayToString(unit.ToArray()));
                    row[16].AddParagraph(StringArrayToString(unitName.ToArray()));
                    row[17].AddParagraph(StringArrayToString(count.ToArray()));
                }
                else
                {
                    row[15].AddParagraph("-");
                    row[16].AddParagraph("-");
                    row[17].AddParagraph("-");
                }

            }

            // The total row prints "X" across the merged excise and tax rate columns, and fills
            // only the cost, tax and total values.
            row = table.AddRow();
            row.VerticalAlignment = VerticalAlignment.Center;
            row[2].AddParagraph("Всего к оплате");
            // The label spans columns 2–6; columns 0 and 1 stay empty in the totals row.
            row[2].MergeRight = 4;
            row[7].AddParagraph(NullToEmptyDecimalTwoDigitals(schf.Document.SFaktTableInfo.Total.CostWithoutVAL));
            row[8].AddParagraph("X");
            row[8].MergeRight = 1;
            // The total tax is shown the same way as in the rows: "без НДС" for the no-VAT marker,
            // otherwise the decimal with two places, including "0.00".
            if (schf.Document.SFaktTableInfo.Total.SummVAL.Item is SummWithoutNDS)
                row[10].AddParagraph(NullToEmptyString("без НДС"));
            else
                row[10].AddParagraph(DecimalTwoDigitals((decimal)schf.Document.SFaktTableInfo.Total.SummVAL.Item));
            row[11].AddParagraph(NullToEmptyDecimalTwoDigitals(schf.Document.SFaktTableInfo.Total.TotalSumm));
            #endregion
        }

        /// <summary>
        /// Writes the invoice number and date into cell 1 of title row 0, and the correction number
        /// and date into cell 1 of row 1. Missing invoice values print as "-".
        /// </summary>
        private void FillRows1_1a()
        {
            string strNumberSchf = NullToEmptyString(schf.Document.SFaktInfo.Number);
            string strDateSchf = NullToEmptyString(schf.Document.SFaktInfo.Date);

            // A non-breaking space after the title keeps "№" on the same line as the title.
            upd.Rows[0].Cells[1].AddParagraph(String.Format("СЧЕТ-ФАКТУРА\u00A0№ {0} от {1}", strNumberSchf, strDateSchf));

            // With no correction info, the number and date print as "--". With correction info,
            // the values are used raw, without a null-to-"-" mapping.
            if (schf.Document.SFaktInfo.KorrSfatInfo == null)
            {
                strNumberSchf = strDateSchf = "--";
            }
            else
            {
                strNumberSchf = schf.Document.SFaktInfo.KorrSfatInfo.Number;
                strDateSchf = schf.Document.SFaktInfo.KorrSfatInfo.Date;
            }
            // Two non-breaking spaces follow the word, so with no correction the line reads
            // "ИСПРАВЛЕНИЕ  № -- от --".
            upd.Rows[1].Cells[1].AddParagraph(String.Format("ИСПРАВЛЕНИЕ\u00A0\u00A0№ {0} от {1}", strNumberSchf, strDateSchf));
        }

        /// <summary>
        /// Builds the header's single row. Column 0 shows the document status and its legend.
        /// Column 1 holds one long paragraph of labelled lines: seller, shipper, consignee, payment
        /// documents, shipment documents, buyer, currency and, for invoices dated late enough, the
        /// government contract id. Each line ends with a line break, and missing values print as
        /// "-" through NullToEmptyString.
        /// </summary>
        private void FillRows2_7()
        {
            Row row = header.AddRow();
            Paragraph paragraph = null;
            string nameSeller = String.Empty;
            string addrSeller = String.Empty; ;
            string innKppSeller = String.Empty;
            if (schf.Document.SFaktInfo.SellerInfo != null)
            {
                GetSellerRecipientInfo(schf.Document.SFaktInfo.SellerInfo, out nameSeller, out addrSeller, out innKppSeller);
            }
            string shipper = String.Empty;
            // Shipper text: "-" for a prepaid document, name and address for an EdoMember, "он же"
            // for the same-as-seller marker, and otherwise an empty string, which the header
            // prints as "-".
            if (isPrepaid)
            {
                shipper = "-";
            }
            else if (schf.Document.SFaktInfo.CargoSender != null)
            {
                if (schf.Document.SFaktInfo.CargoSender.Item is EdoMember)
                {
                    shipper = GetShipperRecipientCompanyString(schf.Document.SFaktInfo.CargoSender.Item as EdoMember);
                }
                else if (schf.Document.SFaktInfo.CargoSender.Item is ConsignorSame)
                {
                    shipper = "он же";
                }
            }
            string recipient = String.Empty;
            if (isPrepaid)
            {
                recipient = "-";
            }
            else if (schf.Document.SFaktInfo.CargoReceiver != null)
            {
                // The consignee is an EdoMember directly, with no marker variant, and goes through
                // the same name-and-address helper.
                recipient = GetShipperRecipientCompanyString(schf.Document.SFaktInfo.CargoReceiver);
            }
            // The number and date arrays run parallel to PaymentOrders, so index i in the wrapping
            // loop below refers to the same order in both.
            string[] paymOrderNumbers = null;
            string[] paymOrderDates = null;
            if (schf.Document.SFaktInfo.PaymentOrders != null && schf.Document.SFaktInfo.PaymentOrders.Length != 0)
            {
                paymOrderNumbers = new string[schf.Document.SFaktInfo.PaymentOrders.Length];
                paymOrderDates = new string[schf.Document.SFaktInfo.PaymentOrders.Length];
                for (int i = 0; i < schf.Document.SFaktInfo.PaymentOrders.Length; i++)
                {
                    paymOrderNumbers[i] = schf.Document.SFaktInfo.PaymentOrders[i].Number;
                    paymOrderDates[i] = schf.Document.SFaktInfo.PaymentOrders[i].Date;
                }
            }

            // Names, numbers and dates run parallel to DocumentRekvizits in the same way.
            string[] DocRekvNames = null;
            string[] DocRekvNumbers = null;
            string[] DocRekvDates = null;
            if (schf.Document.SFaktInfo.DocumentRekvizits != null && schf.Document.SFaktInfo.DocumentRekvizits.Length != 0)
            {
                DocRekvNames = new string[schf.Document.SFaktInfo.DocumentRekvizits.Length];
                DocRekvNumbers = new string[schf.Document.SFaktInfo.DocumentRekvizits.Length];
                DocRekvDates = new string[schf.Document.SFaktInfo.DocumentRekvizits.Length];
                for (int i = 0; i < schf.Document.SFaktInfo.DocumentRekvizits.Length; i++)
                {
                    DocRekvNames[i] = schf.Document.SFaktInfo.DocumentRekvizits[i].Name;
                    DocRekvNumbers[i] = schf.Document.SFaktInfo.DocumentRekvizits[i].Number;
                    DocRekvDates[i] = schf.Document.SFaktInfo.DocumentRekvizits[i].Date;
                }
            }
            string nameBuyer = String.Empty;
            string addrBuyer = String.Empty;
            string innKppBuyer = String.Empty;
            if (schf.Document.SFaktInfo.BuyerInfo != null)
            {
                GetSellerRecipientInfo(schf.Document.SFaktInfo.BuyerInfo, out nameBuyer, out addrBuyer, out innKppBuyer);
            }
            string currency = String.Empty;
            OKV ValuteCurrency = new OKV();
            // The currency prints as "name, code". If the code is unknown, the line starts with
            // whatever GetCurrencyName returns for it.
            currency = ValuteCurrency.GetCurrencyName(schf.Document.SFaktInfo.OKV) + ", " + schf.Document.SFaktInfo.OKV;
            // Two empty lines push the status down in column 0.
            paragraph = row[0].AddParagraph();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            // A status explanation follows below: 1 means invoice plus transfer act, 2 means act
            // only.
            paragraph = row[0].AddParagraph(String.Format("Статус: {0}", Utils.GetDocumentStatus(schf.Document.Fuction.ToString())));
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            Cell cell = row.Cells[0];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.AddText("1 — счет фактура и передаточный документ (акт)");
            paragraph.AddLineBreak();
            paragraph.AddText("2 — передаточный документ (акт)");

            // A missing AdditionalInfoAboutAction gives a null id, which prints as "-" if the
            // contract line is shown.
            string idGosContract = schf.Document.SFaktInfo.AdditionalInfoAboutAction == null ? null : schf.Document.SFaktInfo.AdditionalInfoAboutAction.IdGosContract;

            paragraph = row[1].AddParagraph();
            paragraph.Style = "Normal";
            // The right border of the 3 cm column continues the vertical line from the title
            // table.
            row[0].Borders.Right.Visible = true;
            //Шапка таблицы заполняем данными
            paragraph.AddText(String.Format("Продавец: {0}", NullToEmptyString(nameSeller)));
            paragraph.AddLineBreak();
            paragraph.AddText(String.Format("Адрес: {0}", NullToEmptyString(addrSeller)));
            paragraph.AddLineBreak();
            paragraph.AddText(String.Format("ИНН/КПП продавца: {0}", NullToEmptyString(innKppSeller)));
            paragraph.AddLineBreak();
            paragraph.AddText(String.Format("Грузоотправитель и его адрес: {0}", NullToEmptyString(shipper)));
            paragraph.AddLineBreak();
            paragraph.AddText(String.Format("Грузополучатель и его адрес: {0}", NullToEmptyString(recipient)));
            paragraph.AddLineBreak();
            if (schf.Document.SFaktInfo.PaymentOrders != null && schf.Document.SFaktInfo.PaymentOrders.Length != 0)
            {
                // Groups payment orders into lines under a width limit. For example, take orders
                // A, B and C where adding C goes past the limit: the first line reads "К
                // платежно-расчетному документу №: A от dA, B от dB", and the next line holds C
                // after the indent.
                bool isPaymentOrder = false;
                int docNameWidth = 830;
                Style styleNormal = document.Styles["Normal"];
                string strPaymentOrders = string.Empty;
                for (int i = 0; i < schf.Document.SFaktInfo.PaymentOrders.Length; i++)
                {
                    if (string.IsNullOrEmpty(strPaymentOrders))
                    {
                        // The first order always starts a line without being measured. A single
                        // very long entry is never split.
                        strPaymentOrders = string.Format("{0} от {1}", paymOrderNumbers[i], paymOrderDates[i]);
                    }
                    else
                    {
                        // The width is measured in GDI pixels with the Normal style font, against
                        // a limit of 830. When adding the next order would go past the limit, the
                        // text so far is written out and a new line is started. The exact size
                        // depends on the display DPI and the fonts installed on the machine.
                        Size textSize = System.Windows.Forms.TextRenderer.MeasureText(string.Format("{0}, {1} от {2}", strPaymentOrders, paymOrderNumbers[i], paymOrderDates[i]), new System.Drawing.Font(styleNormal.Font.Name,
                                        (float)styleNormal.Font.Size));
                        if (textSize.Width > docNameWidth)
                        {
                            if (isPaymentOrder)
                            {
                                // Continuation lines are indented by 68 non-breaking spaces to
                                // line up under the text after the label on the first line. Plain
                                // spaces would collapse.
                                paragraph.AddText(string.Format("{0}{1}", new string('\u00A0', (68)), strPaymentOrders));
                            }
                            else
                            {
                                paragraph.AddText(string.Format("К платежно-расчетному документу №: {0}", strPaymentOrders));
                            }
                            paragraph.AddLineBreak();
                            strPaymentOrders = string.Format("{0} от {1}", paymOrderNumbers[i], paymOrderDates[i]);
                            isPaymentOrder = true;
                        }
                        else
                        {
                            // The order fits, so it joins the current line after ", ".
                            strPaymentOrders = string.Format("{0}, {1} от {2}", strPaymentOrders, paymOrderNumbers[i], paymOrderDates[i]);
                        }
                    }

                }
                
                // Writes out the last pending group. The label appears only if no wrap ever
                // happened.
                if (isPaymentOrder)
                {
                    paragraph.AddText(string.Format("{0}{1}", new string('\u00A0', (68)), strPaymentOrders));
                }
                else
                {
                    paragraph.AddText(String.Format("К платежно-расчетному документу №: {0}", strPaymentOrders));
                }
                paragraph.AddLineBreak();
            }
            else
            {
                // With no payment orders, a fixed placeholder line with "--" is printed.
                paragraph.AddText(String.Format("К платежно-расчетному документу №: -- от --"));
                paragraph.AddLineBreak();
            }

            if (schf.Document.SFaktInfo.DocumentRekvizits != null &&
                schf.Document.SFaktInfo.DocumentRekvizits.Length != 0)
            {
                // Shipment documents are grouped the same way as payment orders. Without a wrap,
                // two documents give "Документ об отгрузке № п/п 1 № N1 от D1; № п/п 2 № N2 от
                // D2".
                bool isDocumentRekvizits = false;
                int docNameWidth = 830;
                Style styleNormal = document.Styles["Normal"];
                string strDocumentRekvizits = string.Empty;
                for (int i = 0; i < schf.Document.SFaktInfo.DocumentRekvizits.Length; i++)
                {
                    if (string.IsNullOrEmpty(strDocumentRekvizits))
                    {
                        // The running counter i + 1 is used as the position number. The name from
                        // DocRekvNames is collected but never printed.
                        strDocumentRekvizits = string.Format("{0} № {1} от {2}", i + 1, DocRekvNumbers[i], DocRekvDates[i]);
                    }
                    else
                    {
                        Size textSize = System.Windows.Forms.TextRenderer.MeasureText(string.Format("{0}; № п/п {1} № {2} от {3}", strDocumentRekvizits, i + 1, DocRekvNumbers[i], DocRekvDates[i]), new System.Drawing.Font(styleNormal.Font.Name,
                                        (float)styleNormal.Font.Size));
                        if (textSize.Width > docNameWidth)
                        {
                            if (isDocumentRekvizits)
                            {
                                paragraph.AddText(string.Format("{0}{1}", new string('\u00A0', (68)), strDocumentRekvizits));
                            }
                            else
                            {
                                // On the first wrap, i + 1 is the index of the entry that did not
                                // fit, not the first one written. With three documents where the
                                // second overflows, the label reads "№ п/п 2" followed by the text
                                // of entry 1.
                                paragraph.AddText(string.Format("Документ об отгрузке № п/п {0} {1}", i + 1, strDocumentRekvizits));
                            }
                            paragraph.AddLineBreak();
                            strDocumentRekvizits = string.Format("№ п/п {0} № {1} от {2}", i + 1, DocRekvNumbers[i], DocRekvDates[i]);
                            isDocumentRekvizits = true;
                        }
                        else
                        {
                            strDocumentRekvizits = string.Format("{0}; № п/п {1} № {2} от {3}", strDocumentRekvizits, i + 1, DocRekvNumbers[i], DocRekvDates[i]);
                        }
                    }

                }

                if (isDocumentRekvizits)
                {
                    paragraph.AddText(string.Format("{0}{1}", new string('\u00A0', (68)), strDocumentRekvizits));
                }
                else
                {
                    paragraph.AddText(String.Format("Документ об отгрузке № п/п {0}", strDocumentRekvizits));
                }
                paragraph.AddLineBreak();
            }
            else
            {
                // With no shipment documents, a fixed placeholder line with "--" is printed.
                paragraph.AddText(String.Format("Документ об отгрузке № п/п: -- № -- от --"));
                paragraph.AddLineBreak();
            }
            // The buyer lines use the values GetSellerRecipientInfo produced for BuyerInfo,
            // printed as "-" when empty.
            paragraph.AddText(String.Format("Покупатель: {0}", NullToEmptyString(nameBuyer)));
            paragraph.AddLineBreak();
            paragraph.AddText(String.Format("Адрес: {0}", NullToEmptyString(addrBuyer)));
            paragraph.AddLineBreak();
            paragraph.AddText(String.Format("ИНН/КПП покупателя: {0}", NullToEmptyString(innKppBuyer)));
            paragraph.AddLineBreak();
            paragraph.AddText(String.Format("Валюта: наименование, код: {0}", NullToEmptyString(currency)));
            paragraph.AddLineBreak();

            DateTime SchfDate;
            // The government contract line is printed only for invoices dated 1 July 2017 or
            // later. A date that does not parse with the current culture hides the line.
            if (DateTime.TryParse(schf.Document.SFaktInfo.Date,out SchfDate)==true)
            {
                if (DateTime.Compare(SchfDate,new DateTime(2017,7,1))>=0)
                {
                    paragraph.AddText(String.Format("Идентификатор государственного контракта, договора (соглашения): {0}", NullToEmptyString(idGosContract)));
                    paragraph.AddLineBreak();
                }
            }
            // A final empty line leaves space below the header text.
            paragraph.AddLineBreak();
        }

        /// <summary>
        /// Every out value starts empty, so a missing identity or address leaves that field empty
        /// rather than null.
        /// </summary>
        private void GetSellerRecipientInfo(EdoMember sr, out string name, out string addr, out string innkpp)
        {
            name = String.Empty;
            addr = String.Empty;
            innkpp = String.Empty;
            // Only individual businessmen and EdoMemberUL are read. Any other identity item, such
            // as EdoMemberForeign, leaves the name and INN/KPP empty.
            if (sr.MemberIndentityInfo != null)
            {
                // An individual businessman's name is "Last First Second", and the INN/KPP field
                // holds only the INN.
                if (sr.MemberIndentityInfo.Item is IndividualBusinessmanInfo)
                {
                    IndividualBusinessmanInfo indBusMenInfo = (IndividualBusinessmanInfo)sr.MemberIndentityInfo.Item;
                    if (indBusMenInfo.FIO != null)
                    {
                        name = String.Format("{0} {1} {2}"
                                             , indBusMenInfo.FIO.LastName
                                             , indBusMenInfo.FIO.FirstName
                                             , indBusMenInfo.FIO.SecondName);
                    }
                    innkpp = String.IsNullOrEmpty(indBusMenInfo.INN) ? String.Empty : indBusMenInfo.INN;
                }
                else if (sr.MemberIndentityInfo.Item is EdoMemberUL)
                {
                    EdoMemberUL memberUL = (EdoMemberUL)sr.MemberIndentityInfo.Item;
                    // FullName is copied as it is, so a null name comes back as null; the header
                    // still prints "-" for it.
                    name = memberUL.FullName;
                    // The INN/KPP field is "INN/KPP" when both exist and the INN alone when the
                    // KPP is empty. If the INN is missing, the field stays empty even when a KPP
                    // is present.
                    if ((!string.IsNullOrEmpty(memberUL.INN)) && (!string.IsNullOrEmpty(memberUL.KPP)))
                        innkpp = String.Format("{0}/{1}", memberUL.INN, memberUL.KPP);
                    else if ((!string.IsNullOrEmpty(memberUL.INN)) && (string.IsNullOrEmpty(memberUL.KPP)))
                    {
                        innkpp = memberUL.INN;
                    }

                }
            }
            // The address is filled independently of the identity, so a party can have an address
            // without a name.
            if (sr.Address != null)
            {
                addr = GetAddressString(sr.Address);
            }
        }

        /// <summary>
        /// Turns an address into one line. A text address is returned exactly as stored, possibly
        /// null. A Russian address is assembled from its parts in this order: index, region, area,
        /// locality, city, street, house, building, quarter.
        /// </summary>
        private string GetAddressString(Address address)
        {

            // Only AddressInfo and RussianAddress give text; any other item type gives an empty
            // string.
            if (address.Item is AddressInfo)
            {
                AddressInfo addressInfo = (AddressInfo)address.Item;
                return addressInfo.TextAddress;
            }
            else if (address.Item is RussianAddress)
            {
                RussianAddress russianAddress = (RussianAddress)address.Item;
                StringBuilder sb = new StringBuilder();

                // Each part is tested after DashToEmptyString but appended in its original form.
                if (!String.IsNullOrEmpty(DashToEmptyString(russianAddress.Index)))
                    sb.AppendFormat("{0}, ", russianAddress.Index);

                // The region comes from the code through the KSFNalog lookup, not from the XML
                // text, and is left out when the lookup returns nothing.
                KSFNalog regionNames = new KSFNalog();
                string region = regionNames.GetRegionName(russianAddress.RegionCode);
                if (!String.IsNullOrEmpty(region))
                    sb.AppendFormat("{0}, ", region);

                if (!String.IsNullOrEmpty(DashToEmptyString(russianAddress.Area)))
                    sb.AppendFormat("{0}, ", russianAddress.Area);

                if (!String.IsNullOrEmpty(DashToEmptyString(russianAddress.Locality)))
                    sb.AppendFormat("{0}, ", russianAddress.Locality);

                // Codes 77, 78 and 92 are used as federal-city regions. The city name is removed
                // to decide whether a separate city part is left worth printing. If no more than 3
                // characters are left, or only "город" is left, the region code is printed in its
                // place.
                if (russianAddress.RegionCode == "77" || russianAddress.RegionCode == "78" || russianAddress.RegionCode == "92")
                {
                    if (!String.IsNullOrEmpty(russianAddress.City))
                    {
                        // For example, City "город Москва" loses "Москва", leaving "город ", which
                        // trims to "город", so the region code is printed instead. A City with
                        // other text keeps more than three characters and is printed as stored,
                        // and a City of "-" leaves one character, so it too is replaced by the
                        // region code.
                        string strCity = russianAddress.City.Replace("Москва", String.Empty).Replace("Санкт-Петербург", String.Empty).Replace("Севастополь", String.Empty);
                        if (strCity.Length > 3 && !String.Equals(strCity.Trim(), "город", StringComparison.OrdinalIgnoreCase))
                            sb.AppendFormat("{0}, ", russianAddress.City);
                        else sb.AppendFormat("{0}, ", russianAddress.RegionCode);
                    }
                }
                else
                {
                    if (!String.IsNullOrEmpty(DashToEmptyString(russianAddress.City)))
                        sb.AppendFormat("{0}, ", russianAddress.City);
                }

                if (!String.IsNullOrEmpty(DashToEmptyString(russianAddress.Street)))
                    sb.AppendFormat("{0}, ", russianAddress.Street);

                if (!String.IsNullOrEmpty(DashToEmptyString(russianAddress.House)))
                    sb.AppendFormat("{0}, ", russianAddress.House);


                if (!String.IsNullOrEmpty(DashToEmptyString(russianAddress.Building)))
                    sb.AppendFormat("{0}, ", russianAddress.Building);

                if (!String.IsNullOrEmpty(DashToEmptyString(russianAddress.Quarter)))
                    sb.AppendFormat("{0} ", russianAddress.Quarter);

                // Each part ends with ", ", so trimming leaves a trailing comma, and that comma is
                // cut off. The Quarter part ends with a space only, so it leaves no comma.
                string strResult = sb.ToString().Trim();
                if (!String.IsNullOrEmpty(strResult))
                    if (strResult.EndsWith(","))
                        return strResult.Substring(0, strResult.Length - 1);
                return strResult;
            }
            else
                return String.Empty;
        }

        /// <summary>
        /// Returns "name, address" for a shipper or consignee. It handles legal entities,
        /// individual businessmen and EdoMemberForeign; any other identity leaves the name empty,
        /// and only the address is returned.
        /// </summary>
        private string GetShipperRecipientCompanyString(EdoMember sr)
        {
            string name = String.Empty;
            string addr = String.Empty;

            // This reads MemberIndentityInfo.Item without a null check, unlike
            // GetSellerRecipientInfo.
            if (sr.MemberIndentityInfo.Item is EdoMemberUL)
            {
                name = ((EdoMemberUL)sr.MemberIndentityInfo.Item).FullName;
            }
            else if (sr.MemberIndentityInfo.Item is IndividualBusinessmanInfo)
            {
                IndividualBusinessmanInfo indBusMenInfo = (IndividualBusinessmanInfo)sr.MemberIndentityInfo.Item;
                if (indBusMenInfo.FIO != null)
                {
                    name = String.Format("{0} {1} {2}"
                                         , indBusMenInfo.FIO.LastName
                                         , indBusMenInfo.FIO.FirstName
                                         , indBusMenInfo.FIO.SecondName);
                }
            }
            else if (sr.MemberIndentityInfo.Item is EdoMemberForeign)
            {
                name = ((EdoMemberForeign)sr.MemberIndentityInfo.Item).FullName;
            }


            if (sr.Address != null) addr = GetAddressString(sr.Address);
            // The result is the name, the address, or both joined with ", ". If both are empty, it
            // is an empty string, which NullToEmptyString later turns into "-".
            if (String.IsNullOrEmpty(name))
                return addr;
            else if (String.IsNullOrEmpty(addr))
                return name;
            else
                return String.Format("{0}, {1}", name, addr);
        }

        /// <summary>
        /// Maps each country code to its short name through OKSM, keeping the order, so the result
        /// lines up with the codes column. A null or empty input gives null, which
        /// StringArrayToString prints as an empty string.
        /// </summary>
        private string[] GetCountryShortName(string[] code)
        {
            string[] countryShortName = null;
            if (code != null && code.Length != 0)
            {
                OKSM okcms = new OKSM();
                countryShortName = new string[code.Length];
                for (int i = 0; i < code.Length; i++)
                {
                    countryShortName[i] = okcms.GetShortName(code[i]);
                }
            }
            return countryShortName;
        }

        /// <summary>
        /// Joins the items with ", ". A null item becomes an empty slot, so {"a", null, "c"} gives
        /// "a, , c", and a null or empty array gives an empty string.
        /// </summary>
        private string StringArrayToString(string[] arr)
        {
            string str = String.Empty;
            if (arr != null && arr.Length != 0)
            {
                str = arr[0];
                for (int i = 1; i < arr.Length; i++)
                {
                    str = String.Format("{0}, {1}", str, arr[i]);
                }
            }
            return str;
        }

        /// <summary>
        /// Maps the tax rate enum to the printed text: plain percentages, fractional rates such as
        /// "20/120", "без НДС" and the tax-agent note. A value that is not listed gives an empty
        /// string.
        /// </summary>
        private string TaxRateValueToString(TaxRate tax)
        {
            string taxRateString = String.Empty;
            switch (tax)
            {
                case TaxRate.Item0:
                    taxRateString = "0%";
                    break;
                case TaxRate.Item10:
                    taxRateString = "10%";
                    break;
                case TaxRate.Item18:
                    taxRateString = "18%";
                    break;
                case TaxRate.Item20:
                    taxRateString = "20%";
                    break;
                case TaxRate.Item110:
                    taxRateString = "10/110";
                    break;
                case TaxRate.Item118:
                    taxRateString = "18/118";
                    break;
                case TaxRate.Item120:
                    taxRateString = "20/120";
                    break;
                case TaxRate.Item999:
                    taxRateString = "без НДС";
                    break;
                case TaxRate.NACLAC:
                    taxRateString = "НДС исчисляется налоговым агентом";
                    break;
            }
            return taxRateString;
        }

        /// <summary>
        /// Null and empty both become "-", which is the placeholder the form uses for blank fields.
        /// </summary>
        private string NullToEmptyString(string str)
        {
            return string.IsNullOrEmpty(str) ? "-" : str;
        }

        /// <summary>
        /// A zero count is shown as "-", so a real count of 0 cannot be told apart from a missing
        /// one.
        /// </summary>
        private string NullToEmptyDecimal(decimal str)
        {
            // ToString keeps the decimal's scale and uses the current culture, so 2.500 prints as
            // "2.500" and not "2.5".
            return (str == 0m) ? "-" : str.ToString();
        }

        private string NullToEmptyDecimalTwoDigitals(decimal str)
        {
            // Zero is shown as "-". Other values always get two decimals, using the current
            // culture's separator; for example 12.5 becomes "12.50".
            return (str == 0m) ? "-" : string.Format("{0:0.00}", str);
        }

        /// <summary>
        /// Unlike NullToEmptyDecimalTwoDigitals, this prints zero as "0.00". It is used for the tax
        /// amounts in the rows and in the total.
        /// </summary>
        private string DecimalTwoDigitals(decimal str)
        {
            return string.Format("{0:0.00}", str);
        }

        /// <summary>
        /// Joins all shipment warrants into one line separated by ", ". For example, a warrant with
        /// Name D, Number 5 and Date T and a second with only Name E give "D 5 от T, E".
        /// </summary>
        private string ShipmentWarrantToString(ShipmentWarrant[] arr)
        {
            string str = string.Empty;
            // A null or empty array gives an empty string, so LastIndexOf is never called on text
            // that has no comma.
            if (arr == null || arr.Length == 0) return str;
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < arr.Length; i++)
            {
                ShipmentWarrant sw = arr[i];
                // Each warrant prints as "Name Number от Date Info", and empty parts are left out
                // along with their separators.
                sb.Append(string.Format("{0}{1}{2}{3}", sw.Name, sw.Number.IsNullOrEmpty() ? "" : " " + sw.Number, sw.Date.IsNullOrEmpty() ? "" : " от " + sw.Date, sw.AdditionalInfo.IsNullOrEmpty() ? "" : " " + sw.AdditionalInfo));
                sb.Append(", ");
            }
            str = sb.ToString();
            // The trailing ", " is removed by cutting at the last comma. If a field itself
            // contained a comma, only the final separator is affected, because LastIndexOf finds
            // the appended one.
            str = str.Remove(str.LastIndexOf(','));
            return str;
        }
        #endregion
    }
}
