/*
 * Builds a landscape A4 MigraDoc document that prints a corrective invoice from the part 1 XML,
 * adds the buyer's reply from the optional part 2 XML, and draws stamps for the detached
 * signatures of both parts. The constructor deserializes both XML parts into korschf and part2 and
 * then runs CreateDocument. CreateDocument defines the styles, lays out every table of the page in
 * CreatePage, and writes the invoice data in FillContent. CreatePage adds the upd, header and
 * goods tables to the section while they are still empty, so the rows FillContent appends later
 * render in that place, above the signature blocks. Each signature stamp compares the certificate
 * owner with the signer recorded in the matching XML part and shades the stamp pink on a mismatch.
 * Small formatters at the end turn zero, null or absent values into "-", "X" or "0.00".
 */
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography;


namespace Ru.TorvaTro.Nalog.Pdf.UPD
{
	/// <summary>
	/// Renders one corrective invoice, with the buyer's reply when it exists, into the inherited
	/// document field. It also uses the parsed signatures pkcs7SignPart1 and pkcs7SignPart2 and the
	/// helper GetSignerNameAndTitle from its base classes.
	/// </summary>
	public class ON_KORSCHFDOPPR_Render_5_01 : AbstractRender
	{
		/// <summary>
		/// Deserialized part 1 XML. Almost every method reads it, so it must be set before
		/// CreateDocument runs.
		/// </summary>
		private ON_KORSCHFDOPPR.ON_KORSCHFDOPPR_5_01 korschf = null;
		/// <summary>
		/// Deserialized part 2 XML. It stays null when no second XML is passed, and then the
		/// buyer's half of the signature table keeps only its printed labels and lines.
		/// </summary>
		private ON_KORSCHFDOPPOK.ON_KORSCHFDOPPOK_5_01 part2 = null;

		/// <summary>
		/// Title block with three rows. FillRows1_1a writes into cell 1 of rows 0 and 1, so
		/// CreatePage must have created these rows first.
		/// </summary>
		private Table upd = null;
		/// <summary>
		/// Goods table: three heading rows, then four rows per good added by FillContent, then two
		/// total rows.
		/// </summary>
		private Table table = null;
		/// <summary>
		/// Two-column block for seller, buyer and currency. CreatePage adds no rows to it;
		/// FillRows2_7 adds its only row.
		/// </summary>
		private Table header = null;

        bool isPrepaid = false;

		/// <summary>
		/// The base constructor receives all four byte arrays. The two signature arrays are not
		/// used again in this constructor.
		/// </summary>
		public ON_KORSCHFDOPPR_Render_5_01(byte[] xml_part1, byte[] signature_part1, byte[] xml_part2, byte[] signature_part2, ClientData clientData) :
			base(xml_part1, signature_part1, xml_part2, signature_part2, clientData)
		{
			// Deserialization comes before CreateDocument because CreatePage already reads
			// korschf, for example the shipping documents text.
			korschf = Xml.Util.DeserializeXmlToClass<ON_KORSCHFDOPPR.ON_KORSCHFDOPPR_5_01>(xml_part1);

			// part2 is parsed only when a second XML is given. Otherwise it stays null and the
			// buyer's data is left out.
			if (xml_part2 != null)
				part2 = Xml.Util.DeserializeXmlToClass<ON_KORSCHFDOPPOK.ON_KORSCHFDOPPOK_5_01>(xml_part2);

			// The whole document is built inside the constructor, so a new instance already holds
			// the finished layout.
			CreateDocument();
		}
		
		/// <summary>
		/// The order of the calls matters. Styles must exist before paragraphs refer to them by
		/// name, and CreatePage must create upd, header and table before FillContent adds rows to
		/// them.
		/// </summary>
		private void CreateDocument()
		{
			// Replaces the inherited document field, so any earlier content is dropped.
			document = new Document();
			document.Info.Title = "ON_KORSCHFDOPPR";
			document.Info.Author = "";

			DefineStyles();
			CreatePage();
			FillContent();
		}

		/// <summary>
		/// Defines the base style and the derived styles that the tables and captions refer to by
		/// name.
		/// </summary>
		private void DefineStyles()
		{
			//Get the predefined style Normal.
			Style style = document.Styles[StyleNames.Normal];
			// Because all styles are derived from Normal, the next line changes the
			// font of the whole document. Or, more exactly, it changes the font of
			// all styles and paragraphs that do not redefine the font.

			style.Font.Name = "Times New Roman";
			// A 7 pt base size; the "Sign" and "Table" styles below use 6 pt for captions and
			// goods rows.
			style.Font.Size = 7;
			style.Font.Bold = false;
			style.Font.Italic = false;

			// Create Sign Style
			style = document.Styles.AddStyle("Sign", "Normal");
			style.Font.Name = "Times New Roman";
			style.Font.Size = 6;
			style.Font.Bold = false;
			style.Font.Italic = false;

			// Create Table Style
			style = document.Styles.AddStyle("Table", "Normal");
			style.Font.Name = "Times New Roman";
			style.Font.Size = 6;
			style.Font.Bold = false;
			style.Font.Italic = false;

			// Each UnderLine style inherits its font from Normal and adds only a right-aligned tab
			// stop at the given distance from the left edge.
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
		/// Lays out the whole page from top to bottom as a sequence of tables in one section. Some
		/// tables are left empty or partly empty here and are filled later through the fields upd,
		/// header and table.
		/// </summary>
		private void CreatePage()
		{
			var section = document.AddSection();
			section.PageSetup.PageFormat = PageFormat.A4;
			section.PageSetup.Orientation = MigraDocCore.DocumentObjectModel.Orientation.Landscape;
			// With A4 landscape at 29.7 cm wide and 0.5 cm side margins, 28.7 cm is usable; the
			// upd columns take 2 + 12 + 14 = 28 cm.
			section.PageSetup.LeftMargin = Unit.FromCentimeter(0.5f);
			section.PageSetup.TopMargin = Unit.FromCentimeter(0.75f);
			section.PageSetup.RightMargin = Unit.FromCentimeter(0.5f);
			section.PageSetup.BottomMargin = Unit.FromCentimeter(0.0f);

			Paragraph paragraph = null;
			Row row = null;

			// upd has a narrow left column with the document name and a wide right area. The three
			// rows of column 2 hold the right-aligned legal reference lines.
			upd = section.AddTable();
			upd.AddColumn(Unit.FromCentimeter(2.0f));
			upd.AddColumn(Unit.FromCentimeter(12.0f));
			upd.AddColumn(Unit.FromCentimeter(14.0f));
			upd.Rows.LeftIndent = 0;
			upd.Borders.Color = Colors.Black;
			upd.Borders.Visible = false;
			upd.Borders.Width = 0.25;

			row = upd.AddRow();
			// A row marked as heading is repeated by MigraDoc at the top of every page the table
			// spans.
			row.HeadingFormat = true;

			var cell = row.Cells[0];
			var par = cell.AddParagraph();
			par.Style = "Sign";
			par.Format.Alignment = ParagraphAlignment.Left;
			par.AddText("Универсальный корректировочный документ");
			// MergeDown = 2 lets the cell span all three rows. Its right border draws the vertical
			// divider next to the invoice lines that FillRows1_1a writes into column 1.
			row[0].MergeDown = 2;
			row[0].Borders.Right.Visible = true;


			cell = row.Cells[2];
			par = cell.AddParagraph();
			par.Style = "Sign";
			par.Format.Alignment = ParagraphAlignment.Right;
			par.AddText("Приложение №2 к постановлению Правительства РФ");

			row = upd.AddRow();
			cell = row.Cells[2];
			par = cell.AddParagraph();
			par.Style = "Sign";
			par.Format.Alignment = ParagraphAlignment.Right;
			par.AddText("от 26 декабря 2011г. №1137");

			row = upd.AddRow();
			cell = row.Cells[2];
			par = cell.AddParagraph();
			par.Style = "Sign";
			par.Format.Alignment = ParagraphAlignment.Right;
			par.AddText("(в ред. Постановления Правительства РФ от 02.04.21 № 534)");



            // The same 2 cm left column as upd keeps the vertical divider aligned; FillRows2_7
            // adds the only row.
            header = section.AddTable();
			header.AddColumn(Unit.FromCentimeter(2.0f));
			header.AddColumn(Unit.FromCentimeter(25.1f));
			header.Rows.LeftIndent = 0;


			// 19 columns, indexed 0 to 18. The trailing comments on the columns do not follow the
			// printed column numbers of the third heading row.
			table = section.AddTable();
			table.Style = "Table";
			table.Borders.Color = Colors.Black;
			table.Borders.Width = 0.25;
			table.Rows.LeftIndent = 0;

			table.AddColumn(Unit.FromCentimeter(0.8f)).Format.Alignment = ParagraphAlignment.Left;    // 0
			table.AddColumn(Unit.FromCentimeter(0.8f)).Format.Alignment = ParagraphAlignment.Left;    // 1
			table.AddColumn(Unit.FromCentimeter(3.0f)).Format.Alignment = ParagraphAlignment.Left;    // 2
			table.AddColumn(Unit.FromCentimeter(2.2f)).Format.Alignment = ParagraphAlignment.Left;    // 3
			table.AddColumn(Unit.FromCentimeter(1.0f)).Format.Alignment = ParagraphAlignment.Left;    // 4
			table.AddColumn(Unit.FromCentimeter(1.3f)).Format.Alignment = ParagraphAlignment.Left;    // 5
			table.AddColumn(Unit.FromCentimeter(1.0f)).Format.Alignment = ParagraphAlignment.Left;    // 6
			table.AddColumn(Unit.FromCentimeter(2.0f)).Format.Alignment = ParagraphAlignment.Left;    // 7.1
			table.AddColumn(Unit.FromCentimeter(2.0f)).Format.Alignment = ParagraphAlignment.Left;    // 7.2
			table.AddColumn(Unit.FromCentimeter(1.7f)).Format.Alignment = ParagraphAlignment.Left;    // 8
			table.AddColumn(Unit.FromCentimeter(0.9f)).Format.Alignment = ParagraphAlignment.Left;    // 9
			table.AddColumn(Unit.FromCentimeter(2.0f)).Format.Alignment = ParagraphAlignment.Left;    // 10
			table.AddColumn(Unit.FromCentimeter(2.0f)).Format.Alignment = ParagraphAlignment.Left;    // 11
			table.AddColumn(Unit.FromCentimeter(0.9f)).Format.Alignment = ParagraphAlignment.Left;    // 12
			table.AddColumn(Unit.FromCentimeter(1.5f)).Format.Alignment = ParagraphAlignment.Left;    // 13.1
			table.AddColumn(Unit.FromCentimeter(1.5f)).Format.Alignment = ParagraphAlignment.Left;    // 13.2
			table.AddColumn(Unit.FromCentimeter(0.9f)).Format.Alignment = ParagraphAlignment.Left;    // 14.1
			table.AddColumn(Unit.FromCentimeter(1.5f)).Format.Alignment = ParagraphAlignment.Left;    // 14.2
			table.AddColumn(Unit.FromCentimeter(2.0f)).Format.Alignment = ParagraphAlignment.Left;    // 15

			// Шапка
			row = table.AddRow();
			// In the first heading row most captions merge down into the second row. The unit of
			// measure (cells 4–5), country of origin (13–14) and traceability unit (16–17) instead
			// merge right, and the second row fills in their sub-captions.
			row.HeadingFormat = true;
			row.Format.Alignment = ParagraphAlignment.Left;

			row.Cells[0].AddParagraph("№ п/п");
			row.Cells[0].Format.Alignment = ParagraphAlignment.Left;
			row.Cells[0].VerticalAlignment = VerticalAlignment.Top;
			// MergeDown = 1 joins the cell with the one below it, so the second heading row leaves
			// this column empty.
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
			// The caption spans cells 4 and 5; cell 5 of this row is therefore not written.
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
			row.Cells[13].AddParagraph("Страна происхождения товара");
			row.Cells[13].Format.Alignment = ParagraphAlignment.Center;
			row.Cells[13].MergeRight = 1;
			row.Cells[15].AddParagraph("Регистра-ционный номер декларации на товары или регистра-ционный номер партии товара, подлежа-щего просле-живаемости");
			row.Cells[15].Format.Alignment = ParagraphAlignment.Left;
			row.Cells[15].VerticalAlignment = VerticalAlignment.Top;
			row.Cells[15].MergeDown = 1;
			row.Cells[16].AddParagraph("Количественная единица измерения товара, используемая в целях осуществления прослеживаемости");
			row.Cells[16].Format.Alignment = ParagraphAlignment.Left;
			row.Cells[16].VerticalAlignment = VerticalAlignment.Top;
			// Spans cells 16–17, like the unit of measure caption over cells 4–5.
			row.Cells[16].MergeRight = 1;
			row.Cells[18].AddParagraph("Количество товара, подле-жащего просле-живаемости, в количественной единице измерения товара, используемой в целях осуществления прослежива-емости");
			row.Cells[18].Format.Alignment = ParagraphAlignment.Left;
			row.Cells[18].VerticalAlignment = VerticalAlignment.Top;
			row.Cells[18].MergeDown = 1;


			// The second heading row writes only into the cells beneath the three captions that
			// were merged right.
			row = table.AddRow();
			row.HeadingFormat = true;
			row.Format.Alignment = ParagraphAlignment.Left;

			row.Cells[4].AddParagraph("код");
			row.Cells[4].Format.Alignment = ParagraphAlignment.Left;
			row.Cells[5].AddParagraph("условное обозна-чение (нацио-нальное)");
			row.Cells[5].Format.Alignment = ParagraphAlignment.Left;
			row.Cells[13].AddParagraph("цифро-вой код");
			row.Cells[13].Format.Alignment = ParagraphAlignment.Left;
			row.Cells[14].AddParagraph("краткое наиме-нование");
			row.Cells[14].Format.Alignment = ParagraphAlignment.Left;
			row.Cells[16].AddParagraph("код");
			row.Cells[16].Format.Alignment = ParagraphAlignment.Left;
			row.Cells[17].AddParagraph("условное обозначение");
			row.Cells[17].Format.Alignment = ParagraphAlignment.Left;

			// The third heading row prints the column labels from А and Б through 13, centred.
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
			row.Cells[13].AddParagraph("10");
			row.Cells[14].AddParagraph("10а");
			row.Cells[15].AddParagraph("11");
			row.Cells[16].AddParagraph("12");
			row.Cells[17].AddParagraph("12а");
			row.Cells[18].AddParagraph("13");

			// Draws a 0.75 pt box around columns 0–5 of the first two heading rows; the arguments
			// are start column, start row, column count and row count.
			table.SetEdge(0, 0, 6, 2, Edge.Box, BorderStyle.Single, 0.75, Color.Empty);

		

			// Создаем хедер
			Table table1 = null;
			// A borderless table with one empty row. Its right border on column 0 continues the
			// vertical divider between the blocks.
			table1 = section.AddTable();
			table1.Style = "Normal";
			table1.Borders.Color = Colors.Black;
			table1.Borders.Visible = false;
			table1.Borders.Width = 0.25;
			table1.Rows.LeftIndent = 0;

			table1.AddColumn(Unit.FromCentimeter(2.0f)).Format.Alignment = ParagraphAlignment.Left;    // 0
			table1.AddColumn(Unit.FromCentimeter(21.5f)).Format.Alignment = ParagraphAlignment.Left;   // 1
			

			row = table1.AddRow();
			row[0].Borders.Right.Visible = true;


			table.SetEdge(0, 0, 6, 2, Edge.Box, BorderStyle.Single, 0.75, Color.Empty);


			Table table2 = null;
			// Signature lines for the organization's head and chief accountant. Column 0 is the
			// gutter with the divider, the labels go in 1 and 7, and the bottom borders of 3, 5, 9
			// and 11 draw the lines for signature and name; the columns between them are spacers.
			table2 = section.AddTable();
			table2.Style = "Normal";
			table2.Borders.Color = Colors.Black;
			table2.Borders.Visible = false;
			table2.Borders.Width = 0.25;
			table2.Rows.LeftIndent = 0;

			table2.AddColumn(Unit.FromCentimeter(2.0f)).Format.Alignment = ParagraphAlignment.Left;    // 0
			table2.AddColumn(Unit.FromCentimeter(7.0f)).Format.Alignment = ParagraphAlignment.Left;    // 1
			table2.AddColumn(Unit.FromCentimeter(0.5f)).Format.Alignment = ParagraphAlignment.Left;    // 2
			table2.AddColumn(Unit.FromCentimeter(2.0f)).Format.Alignment = ParagraphAlignment.Left;    // 3
			table2.AddColumn(Unit.FromCentimeter(0.5f)).Format.Alignment = ParagraphAlignment.Left;    // 4
			table2.AddColumn(Unit.FromCentimeter(4.0f)).Format.Alignment = ParagraphAlignment.Left;    // 5
			table2.AddColumn(Unit.FromCentimeter(1.0f)).Format.Alignment = ParagraphAlignment.Left;    // 6
			table2.AddColumn(Unit.FromCentimeter(4.5f)).Format.Alignment = ParagraphAlignment.Left;    // 7
			table2.AddColumn(Unit.FromCentimeter(0.5f)).Format.Alignment = ParagraphAlignment.Left;    // 8
			table2.AddColumn(Unit.FromCentimeter(2.0f)).Format.Alignment = ParagraphAlignment.Left;    // 9
			table2.AddColumn(Unit.FromCentimeter(0.5f)).Format.Alignment = ParagraphAlignment.Left;    // 10
			table2.AddColumn(Unit.FromCentimeter(4.0f)).Format.Alignment = ParagraphAlignment.Left;    // 11

			// Шапка
			row = table2.AddRow();
			row[0].Borders.Right.Visible = true;
			// The gutter spans both the label row and the caption row, so the divider runs without
			// a gap.
			row[0].MergeDown = 1;

			row[1].AddParagraph("Руководитель организации или иное уполномоченное лицо");
			row[1].Borders.Left.Visible = true;
			row[3].Borders.Bottom.Visible = true;
			row[5].Borders.Bottom.Visible = true;

			row[7].AddParagraph("Главный бухгалтер или иное уполномоченное лицо");
			row[9].Borders.Bottom.Visible = true;
			row[11].Borders.Bottom.Visible = true;


			// The caption row under the lines prints what each line is for, in the smaller "Sign"
			// style.
			row = table2.AddRow();

			cell = row.Cells[3];
			par = cell.AddParagraph();
			par.Style = "Sign";
			par.Format.Alignment = ParagraphAlignment.Center;
			par.AddText("(подпись)");

			cell = row.Cells[5];
			par = cell.AddParagraph();
			par.Style = "Sign";
			par.Format.Alignment = ParagraphAlignment.Center;
			par.AddText("(ФИО)");


			cell = row.Cells[9];
			par = cell.AddParagraph();
			par.Style = "Sign";
			par.Format.Alignment = ParagraphAlignment.Center;
			par.AddText("(подпись)");

			cell = row.Cells[11];
			par = cell.AddParagraph();
			par.Style = "Sign";
			par.Format.Alignment = ParagraphAlignment.Center;
			par.AddText("(ФИО)");

			// Таблица хедера
			table2 = section.AddTable();
			table2.Style = "Normal";
			table2.Borders.Color = Colors.Black;
			table2.Borders.Visible = false;
			table2.Rows.LeftIndent = 0;

			table2.AddColumn(Unit.FromCentimeter(2.0f)).Format.Alignment = ParagraphAlignment.Left;    // 0
			table2.AddColumn(Unit.FromCentimeter(7.0f)).Format.Alignment = ParagraphAlignment.Left;    // 1
			table2.AddColumn(Unit.FromCentimeter(0.5f)).Format.Alignment = ParagraphAlignment.Left;    // 2
			table2.AddColumn(Unit.FromCentimeter(2.0f)).Format.Alignment = ParagraphAlignment.Left;    // 3
			table2.AddColumn(Unit.FromCentimeter(0.5f)).Format.Alignment = ParagraphAlignment.Left;    // 4
			table2.AddColumn(Unit.FromCentimeter(4.0f)).Format.Alignment = ParagraphAlignment.Left;    // 5
			table2.AddColumn(Unit.FromCentimeter(2.5f)).Format.Alignment = ParagraphAlignment.Left;    // 6
			table2.AddColumn(Unit.FromCentimeter(10.0f)).Format.Alignment = ParagraphAlignment.Left;    // 7
			
			// Шапка
			row = table2.AddRow();
			row[1].AddParagraph("Индивидуальный предприниматель");
			row[0].Borders.Right.Visible = true;
			row[1].Borders.Left.Visible = true;
			row[3].Borders.Bottom.Visible = true;
			row[5].Borders.Bottom.Visible = true;
			// Column 7 holds the line for the entrepreneur's registration details.
			row[7].Borders.Bottom.Visible = true;

			row = table2.AddRow();
			cell = row.Cells[3];
			par = cell.AddParagraph();
			par.Style = "Sign";
			par.Format.Alignment = ParagraphAlignment.Center;
			par.AddText("(подпись)");
			// Cell 3 of the caption row also gets a bottom border, and the loop of borders below
			// sets it again together with the rest of the row.
			row[3].Borders.Bottom.Visible = true;

			cell = row.Cells[5];
			par = cell.AddParagraph();
			par.Style = "Sign";
			par.Format.Alignment = ParagraphAlignment.Center;
			par.AddText("(ФИО)");

			cell = row.Cells[7];
			par = cell.AddParagraph();
			par.Style = "Sign";
			par.Format.Alignment = ParagraphAlignment.Center;
			par.AddText("(реквизиты свидетельства о государственной регистрации индивидуального предпринимателя)");

			// Bottom borders on cells 1–7 draw a full-width rule under this block, which closes
			// the signature area above the shipping details.
			row[1].Borders.Left.Visible = true;
			row[0].Borders.Right.Visible = true;
			row[1].Borders.Bottom.Visible = true;
			row[2].Borders.Bottom.Visible = true;
			row[3].Borders.Bottom.Visible = true;
			row[4].Borders.Bottom.Visible = true;
			row[5].Borders.Bottom.Visible = true;
			row[6].Borders.Bottom.Visible = true;
			row[7].Borders.Bottom.Visible = true;

			// Разделитель
			table.SetEdge(0, 0, 6, 2, Edge.Box, BorderStyle.Single, 0.75, Color.Empty);

			// К передаточным (отгрузочным) документам
			table2 = section.AddTable();
			table2.Style = "Normal";
			table2.Borders.Color = Colors.Black;
			table2.Borders.Visible = false;
			table2.Rows.LeftIndent = 0;

			table2.AddColumn(Unit.FromCentimeter(8.5f)).Format.Alignment = ParagraphAlignment.Left;    // 0
			table2.AddColumn(Unit.FromCentimeter(20.0f)).Format.Alignment = ParagraphAlignment.Left;    // 1
			


			row = table2.AddRow();
			row[0].AddParagraph("К передаточным (отгрузочным) документам");
			row[1].Borders.Bottom.Visible = true;
			// ShippingDocumentsInfo is passed as it is, without NullToEmptyString, so no "-" is
			// printed when it is missing. The next block does print "-".
			row[1].AddParagraph(korschf.Document.Action.ShippingDocumentsInfo);

			row = table2.AddRow();
			cell = row.Cells[1];
			par = cell.AddParagraph();
			par.Style = "Sign";
			par.Format.Alignment = ParagraphAlignment.Center;
			par.AddText("(реквизиты передаточных (отгрузочных) документов, которыми были переданы товары, услуги, результаты работ, права)");


			table.SetEdge(0, 0, 6, 2, Edge.Box, BorderStyle.Single, 0.75, Color.Empty);


			// The basis of the change and other details: each is a labelled line with a caption.
			table2 = section.AddTable();
			table2.Style = "Normal";
			table2.Borders.Color = Colors.Black;
			table2.Borders.Visible = false;
			table2.Rows.LeftIndent = 0;

			table2.AddColumn(Unit.FromCentimeter(6.5f)).Format.Alignment = ParagraphAlignment.Left;    // 0
			table2.AddColumn(Unit.FromCentimeter(22.0f)).Format.Alignment = ParagraphAlignment.Left;    // 1

			row = table2.AddRow();
			row[0].AddParagraph("Основание изменения стоимости");
			row[1].Borders.Bottom.Visible = true;
			// NullToEmptyString prints "-" when the text is null or empty.
			row[1].AddParagraph(NullToEmptyString(korschf.Document.Action.OtherInfoChangeCost));


			row = table2.AddRow();
			cell = row.Cells[1];
			par = cell.AddParagraph();
			par.Style = "Sign";
			par.Format.Alignment = ParagraphAlignment.Center;
			par.AddText("(реквизиты договора, соглашения, уведомления и др.)");
			

			// The line for other details gets no data and is left blank.
			row = table2.AddRow();
			row[0].AddParagraph("Иные сведения");
			row[1].Borders.Bottom.Visible = true;
			row = table2.AddRow();
			cell = row.Cells[1];
			par = cell.AddParagraph();
			par.Style = "Sign";
			par.Format.Alignment = ParagraphAlignment.Center;
			par.AddText("(ссылки на неотъемлемые приложения, сопутствующие документы, иные документы и т.п.)");

			table.SetEdge(0, 0, 6, 2, Edge.Box, BorderStyle.Single, 0.75, Color.Empty);



            Table table3 = null;
            // The final signature area is split into two halves: columns 0–4 are the left half,
            // columns 7–11 the right half, and 5 and 6 are spacers. The right border of 5 and the
            // left border of 6, set in every row, draw one continuous vertical divider.
            table3 = section.AddTable();
            table3.Style = "Normal";
            table3.Borders.Color = Colors.Black;
            table3.Borders.Visible = false;
            table3.Borders.Width = 0.25;
            table3.Rows.LeftIndent = 0;

            table3.AddColumn(Unit.FromCentimeter(3.5f)).Format.Alignment = ParagraphAlignment.Left;    // 0
            table3.AddColumn(Unit.FromCentimeter(0.5f)).Format.Alignment = ParagraphAlignment.Left;    // 1
            table3.AddColumn(Unit.FromCentimeter(3.5f)).Format.Alignment = ParagraphAlignment.Left;    // 2
            table3.AddColumn(Unit.FromCentimeter(0.5f)).Format.Alignment = ParagraphAlignment.Left;    // 3
            table3.AddColumn(Unit.FromCentimeter(5.0f)).Format.Alignment = ParagraphAlignment.Left;    // 4
            table3.AddColumn(Unit.FromCentimeter(1.0f)).Format.Alignment = ParagraphAlignment.Left;    // 5 (для пробела)
            table3.AddColumn(Unit.FromCentimeter(0.2f)).Format.Alignment = ParagraphAlignment.Left;    // 6 (для пробела)
            table3.AddColumn(Unit.FromCentimeter(3.5f)).Format.Alignment = ParagraphAlignment.Left;    // 7
            table3.AddColumn(Unit.FromCentimeter(0.5f)).Format.Alignment = ParagraphAlignment.Left;    // 8
            table3.AddColumn(Unit.FromCentimeter(3.5f)).Format.Alignment = ParagraphAlignment.Left;    // 9
            table3.AddColumn(Unit.FromCentimeter(0.5f)).Format.Alignment = ParagraphAlignment.Left;    // 10
            table3.AddColumn(Unit.FromCentimeter(5.0f)).Format.Alignment = ParagraphAlignment.Left;    // 11


            // Шапка
            row = table3.AddRow();
            row[0].AddParagraph("Предлагаю изменить стоимость");
            // MergeRight = 5 spans columns 0–5. The right border of cell 5 is still set on the
            // merged cell in the next lines.
            row[0].MergeRight = 5;
			// OperationDetails from the buyer's reply is written only when every link in the chain
			// from part2 down is present; otherwise the cell stays empty.
			if (part2 != null && part2.Buyer != null && part2.Buyer.Action != null && part2.Buyer.Action.GoodsAggrement != null)
			{
				row[7].AddParagraph(part2.Buyer.Action.GoodsAggrement.OperationDetails);
			}
			// Columns 7–11 form one cell for the text of the right half.
			row[7].MergeRight = 4;
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

			// Line row: bottom borders under position, signature and name in each half. The
			// buyer's signer data from part2 is printed above these lines.
			row = table3.AddRow();

            row[0].Borders.Bottom.Visible = true;
            row[2].Borders.Bottom.Visible = true;
            row[4].Borders.Bottom.Visible = true;

            row[7].Borders.Bottom.Visible = true;
            row[9].Borders.Bottom.Visible = true;
            row[11].Borders.Bottom.Visible = true;
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;
            // Only the first signer of part 2 is printed. Count() is the LINQ extension on the
            // array.
            if (part2 != null && part2.Buyer != null && part2.Buyer.Signer != null && part2.Buyer.Signer.Count() > 0)
            {
                var signer = part2.Buyer.Signer[0];
                ON_KORSCHFDOPPOK.FIO FIO = null;
                string title = string.Empty;

                // Only three signer types are recognized. Any other type leaves FIO null, and then
                // nothing is written in this row.
                if (signer.Item is ON_KORSCHFDOPPOK.IndividualBusinessmanInfo)
                {
                    FIO = ((ON_KORSCHFDOPPOK.IndividualBusinessmanInfo)signer.Item).FIO;
                }
                else if (signer.Item is ON_KORSCHFDOPPOK.SignerFL)
                {
                    FIO = ((ON_KORSCHFDOPPOK.SignerFL)signer.Item).Fio;
                }
                else if (signer.Item is ON_KORSCHFDOPPOK.SignerUL)
                {
                    var SignerUL = (ON_KORSCHFDOPPOK.SignerUL)signer.Item;
                    title = SignerUL.Title;
                    FIO = SignerUL.Fio;
                }

                if (FIO != null)
                {
					// title is filled only for a SignerUL and is otherwise empty, but an empty
					// paragraph is still added to cell 7. The name is "Last First Middle" joined
					// with single spaces.
					par = row[7].AddParagraph(title);
					par = row[11].AddParagraph(string.Format("{0} {1} {2}", FIO.LastName, FIO.FirstName, FIO.SecondName));
					par.Format.Alignment = ParagraphAlignment.Center;
                }
            }


            // Caption row for the line row above, with the same caption in each half.
            row = table3.AddRow();
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            cell = row.Cells[0];
            par = cell.AddParagraph();
            par.Style = "Sign";
            par.Format.Alignment = ParagraphAlignment.Center;
            par.AddText("(должность)");


            cell = row.Cells[2];
            par = cell.AddParagraph();
            par.Style = "Sign";
            par.Format.Alignment = ParagraphAlignment.Center;
            par.AddText("(подпись)");

            cell = row.Cells[4];
            par = cell.AddParagraph();
            par.Style = "Sign";
            par.Format.Alignment = ParagraphAlignment.Center;
            par.AddText("(ФИО)");

            cell = row.Cells[7];
            par = cell.AddParagraph();
            par.Style = "Sign";
            par.Format.Alignment = ParagraphAlignment.Center;
            par.AddText("(должность)");


            cell = row.Cells[9];
            par = cell.AddParagraph();
            par.Style = "Sign";
            par.Format.Alignment = ParagraphAlignment.Center;
            par.AddText("(подпись)");

            cell = row.Cells[11];
            par = cell.AddParagraph();
            par.Style = "Sign";
            par.Format.Alignment = ParagraphAlignment.Center;
            par.AddText("(ФИО)");

            // Notification of the change: label, line row and caption row in the left half only.
            row = table3.AddRow();
            row[0].AddParagraph("Уведомляю об изменении стоимости");
            row[0].MergeRight = 5;
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            row = table3.AddRow();
            row[0].Borders.Bottom.Visible = true;
            row[2].Borders.Bottom.Visible = true;
            row[4].Borders.Bottom.Visible = true;
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;


            row = table3.AddRow();
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            cell = row.Cells[0];
            par = cell.AddParagraph();
            par.Style = "Sign";
            par.Format.Alignment = ParagraphAlignment.Center;
            par.AddText("(должность)");


            cell = row.Cells[2];
            par = cell.AddParagraph();
            par.Style = "Sign";
            par.Format.Alignment = ParagraphAlignment.Center;
            par.AddText("(подпись)");

            cell = row.Cells[4];
            par = cell.AddParagraph();
            par.Style = "Sign";
            par.Format.Alignment = ParagraphAlignment.Center;
            par.AddText("(ФИО)");

            // The right half of this caption row holds the agreement date instead of captions: the
            // label spans columns 7–8 and the value spans 9–10, drawn above a bottom border.
            row[7].AddParagraph("Дата");
            row[7].MergeRight = 1;
            row[9].MergeRight = 1;
            row[9].Borders.Bottom.Visible = true;
			// The date text from part 2 is printed as it is, only when the agreement and its date
			// are present.
			if (part2 != null && part2.Buyer.Action != null && part2.Buyer.Action.GoodsAggrement != null && part2.Buyer.Action.GoodsAggrement.Date != null)
			{
                row[9].AddParagraph(part2.Buyer.Action.GoodsAggrement.Date);
			}



            // An empty row that keeps the divider running and adds vertical space.
            row = table3.AddRow();
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;


            // Person responsible for the correct drawing up of the document: the same label, line
            // row and caption row in both halves.
            row = table3.AddRow();
            row[0].AddParagraph("Ответственный за правильность оформления факта хозяйственной жизни");
            row[0].MergeRight = 5;

            row[7].AddParagraph("Ответственный за правильность оформления факта хозяйственной жизни");
            row[7].MergeRight = 4;
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;


            row = table3.AddRow();
            row[0].Borders.Bottom.Visible = true;
            row[2].Borders.Bottom.Visible = true;
            row[4].Borders.Bottom.Visible = true;

            row[7].Borders.Bottom.Visible = true;
            row[9].Borders.Bottom.Visible = true;
            row[11].Borders.Bottom.Visible = true;
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            row = table3.AddRow();
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            cell = row.Cells[0];
            par = cell.AddParagraph();
            par.Style = "Sign";
            par.Format.Alignment = ParagraphAlignment.Center;
            par.AddText("(должность)");


            cell = row.Cells[2];
            par = cell.AddParagraph();
            par.Style = "Sign";
            par.Format.Alignment = ParagraphAlignment.Center;
            par.AddText("(подпись)");

            cell = row.Cells[4];
            par = cell.AddParagraph();
            par.Style = "Sign";
            par.Format.Alignment = ParagraphAlignment.Center;
            par.AddText("(ФИО)");

            cell = row.Cells[7];
            par = cell.AddParagraph();
            par.Style = "Sign";
            par.Format.Alignment = ParagraphAlignment.Center;
            par.AddText("(должность)");


            cell = row.Cells[9];
            par = cell.AddParagraph();
            par.Style = "Sign";
            par.Format.Alignment = ParagraphAlignment.Center;
            par.AddText("(подпись)");

            cell = row.Cells[11];
            par = cell.AddParagraph();
            par.Style = "Sign";
            par.Format.Alignment = ParagraphAlignment.Center;
            par.AddText("(ФИО)");

            // Labels for the name of the party that drew up the document. The left label spans
            // columns 0–4, the right one 7–11.
            row = table3.AddRow();
            row[0].AddParagraph("Наименование экономического субъекта – составителя документа (в т.ч. комиссионера / агента)");
            row[0].MergeRight = 4;

            row[7].AddParagraph("Наименование экономического субъекта – составителя документа");
            row[7].MergeRight = 4;
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            // The left half starts with an empty paragraph, then the name of the party that
            // created part 1, centred, above a bottom border.
            row = table3.AddRow();
            row[0].AddParagraph();
            row[0].MergeRight = 4;
            row[0].Borders.Bottom.Visible = true;
            par.Format.Alignment = ParagraphAlignment.Center;
            // Formatting with "{0}" turns a null name into an empty string instead of passing null
            // to the paragraph.
            par = row[0].AddParagraph(string.Format("{0}", korschf.Document.OrgNameSfaktCreator));
            par.Format.Alignment = ParagraphAlignment.Center;

            // The name of the party that created part 2 appears only when part 2 exists. An empty
            // paragraph follows in every case.
            if (part2 != null)
            {
                par = row[7].AddParagraph(string.Format("{0}", part2.Buyer.OrgNameDocExchCreator));
                par.Format.Alignment = ParagraphAlignment.Center;
            }
            row[7].AddParagraph();
            row[7].MergeRight = 4;
            row[7].Borders.Bottom.Visible = true;
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

            // Captions under both name lines. MergeRight is set after the paragraph is added, so
            // the text spans five columns.
            row = table3.AddRow();
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;
            cell = row.Cells[0];
            par = cell.AddParagraph();
            row[0].MergeRight = 4;
            par.Style = "Sign";
            par.Format.Alignment = ParagraphAlignment.Center;
            par.AddText("(может не заполняться при проставлении печати в М.П., может быть указан ИНН / КПП)");


            cell = row.Cells[7];
            par = cell.AddParagraph();
            row[7].MergeRight = 4;
            par.Style = "Sign";
            par.Format.Alignment = ParagraphAlignment.Center;
            par.AddText("(может не заполняться при проставлении печати в М.П., может быть указан ИНН / КПП)");

            // The place for the seal in both halves.
            row = table3.AddRow();
            row[0].AddParagraph("М.П.");
            row[0].MergeRight = 4;

            row[7].AddParagraph("М.П.");
            row[7].MergeRight = 4;

            // Adds the action info paragraph to the section after table3. table3 is already
            // attached, so the stamp row appended next still renders inside table3, above this
            // paragraph.
            paragraph = FillInfoAboutAction(section, paragraph);

            // The last row of table3 holds the signature stamps.
            row = table3.AddRow();

            var columnNum = 3;
            // The part 1 stamp takes columns 3–4 of the left half and the part 2 stamp columns
            // 10–11 of the right half; each is 0.5 + 5.0 cm wide.
            SetSignStamp(row, columnNum, pkcs7SignPart1, true);
            columnNum = 10;
            SetSignStamp(row, columnNum, pkcs7SignPart2, false);
        }

        /// <summary>
        /// Draws one bordered signature stamp across two columns. It returns without drawing
        /// anything when the given signature is null.
        /// </summary>
        private void SetSignStamp(Row row, int columnNum, SignedCms pkcs7SignPart, bool isPart1)
        {
            if (pkcs7SignPart == null)
                return;
            // MergeRight = 1 joins columnNum with the column to its right, and the visible borders
            // frame the stamp.
            row[columnNum].MergeRight = 1;
            row[columnNum].Borders.Visible = true;

            // When GetSignerNameAndTitle returns null, the signer checks are skipped, signInfo
            // stays null and the bordered cell is left without signer text.
            var signRectangle = GetSignerNameAndTitle(pkcs7SignPart);
            string signInfo = null;

            if (signRectangle != null)
            {
                // Part 1 is checked against korschf and part 2 against part2; both return the
                // stamp text and may shade the cell.
                if (isPart1)
                {
                    signInfo = FillSignerPart1(row,signRectangle,columnNum);
                }

				else
                {
                    signInfo = FillSignerPart2(row, signRectangle, columnNum); 
                } 
            }
            
            // The stamp text uses the small "Sign" style and is centred.
            var par = row[columnNum].AddParagraph(signInfo);
            par.Style = "Sign";
            par.Format.Alignment = ParagraphAlignment.Center;
        }

        /// <summary>
        /// Returns the paragraph it was given unchanged when there is no action info. Otherwise it
        /// adds a new section paragraph that starts with a line break, adds the FileId when it is
        /// not blank, and then each non-blank text value with no separator. For FileId "F" and
        /// values "A", " ", "B", the paragraph reads "FAB".
        /// </summary>
        private Paragraph FillInfoAboutAction(Section section, Paragraph paragraph)
        {
            if (korschf.Document.KorSFaktInfo.InfoAboutAction1 == null)
                return paragraph;

            paragraph = section.AddParagraph();
            paragraph.AddLineBreak();
            paragraph.Style = "Sign";
            
            if (!string.IsNullOrWhiteSpace(korschf.Document.KorSFaktInfo.InfoAboutAction1.FileId))
                paragraph.AddText(korschf.Document.KorSFaktInfo.InfoAboutAction1.FileId);
            // With no text values the paragraph holds only the line break and, if present, the
            // FileId.
            if (korschf.Document.KorSFaktInfo.InfoAboutAction1.TextInfos == null)
                return paragraph;
            
            foreach (var textinfo in korschf.Document.KorSFaktInfo.InfoAboutAction1.TextInfos)
            {
                if (string.IsNullOrWhiteSpace(textinfo.Value))
                {
                    continue;
                }
                paragraph.AddText(textinfo.Value);
            }
            return paragraph;
        }

        /// <summary>
        /// Определяем подпись в случае печати как части 1
        /// </summary>
        /// <param name="row">Ряд таблицы</param>
        /// <param name="signRectangle">Информация о владельце</param>
        /// <param name="columnNum">Номер ячейки</param>
        /// <returns></returns>
        private string FillSignerPart1(Row row, SignData signRectangle, int columnNum)
        {
            // flag starts true, and any mismatch between the certificate data and the signer in
            // the part 1 XML clears it. The stamp text is built the same way in both cases; only
            // the shading differs.
            var flag = true;
            var title = string.Empty;
            string titleOgrn = null;
            string innFromSdpi = null;
            string signerInfo;

            // Если информация об отправителе есть
            if (korschf.Document.Signers != null
                && korschf.Document.Signers.Length != 0)

            {
                // Only the first signer is compared. With no signers, no check runs and flag stays
                // true.
                var signerPart1 = korschf.Document.Signers[0];
                // For a SignerUL only the name is compared; its INN is kept just to normalize the
                // printed INN below, and its position becomes an extra line.
                if (signerPart1.Item is ON_KORSCHFDOPPR.v5_01.SignerUL)
                {
                    var signerUL = new ON_KORSCHFDOPPR.v5_01.SignerUL();
                    signerUL = (ON_KORSCHFDOPPR.v5_01.SignerUL)signerPart1.Item;
                    // The compared name is "Last First Middle" with single spaces and is matched
                    // without regard to case. A missing middle name leaves a trailing space, so it
                    // does not match a certificate name without that space.
                    var fio = signerUL.Fio == null ? null : signerUL.Fio.LastName + " " + signerUL.Fio.FirstName + " " + signerUL.Fio.SecondName;
                    if (!string.Equals(signRectangle.Name, fio, StringComparison.OrdinalIgnoreCase))
                        flag = false;
                    innFromSdpi = signerUL.INN;
                    title = signerUL.Title + "\r\n";
                }

                else if (signerPart1.Item is ON_KORSCHFDOPPR.v5_01.IndividualBusinessmanInfo)
                {
                    var entrepr = new ON_KORSCHFDOPPR.v5_01.IndividualBusinessmanInfo();
                    entrepr = (ON_KORSCHFDOPPR.v5_01.IndividualBusinessmanInfo)signerPart1.Item;
                    var ipFio = entrepr.FIO == null ? null : entrepr.FIO.LastName + " " + entrepr.FIO.FirstName + " " + entrepr.FIO.SecondName;
                    if (!string.Equals(signRectangle.Name, ipFio, StringComparison.OrdinalIgnoreCase))
                        flag = false;
                    // The INN counts as a match when both are equal or when one equals the other
                    // with "00" in front. For example, certificate "001234567890" and document
                    // "1234567890" match.
                    if(!string.Equals(signRectangle.INN, entrepr.INN, StringComparison.OrdinalIgnoreCase) &&
                        !string.Equals(signRectangle.INN, "00"+entrepr.INN, StringComparison.OrdinalIgnoreCase) &&
                        !string.Equals("00"+signRectangle.INN, entrepr.INN, StringComparison.OrdinalIgnoreCase))
                        flag = false;
                    // The certificate OGRN must equal the registration details of the entrepreneur
                    // in the XML, or flag is cleared.
                    if (!string.Equals(signRectangle.Ogrn, entrepr.GosRegRekvizits, StringComparison.OrdinalIgnoreCase))
                        flag = false;
                    innFromSdpi = entrepr.INN;
                    // The printed OGRN line comes from the certificate, not from the XML.
                    titleOgrn = "ОГРН: " + signRectangle.Ogrn + "\r\n";
                }
            }

           
            // Prints the certificate INN in the form used in the XML. A certificate "001234567890"
            // against a document "1234567890" loses its first two characters, and a certificate
            // "1234567890" against a document "001234567890" gains the "00". This changes the INN
            // stored on signRectangle itself.
            if (string.Equals(signRectangle.INN, "00" + innFromSdpi, StringComparison.OrdinalIgnoreCase))
            {
                signRectangle.INN = signRectangle.INN.Remove(0, 2);
            }
            else if (string.Equals("00" + signRectangle.INN, innFromSdpi, StringComparison.OrdinalIgnoreCase))
            {
                signRectangle.INN = "00" + signRectangle.INN;
            }

            // The lines are name, signing date, position for a SignerUL, OGRN for an entrepreneur,
            // INN and certificate serial number, followed by the fixed line on the signature's
            // validity, which is added in every case.
            signerInfo = signRectangle.Name + "\r\n" + signRectangle.Date + "\r\n" + title + titleOgrn + "ИНН: " + signRectangle.INN + "\r\nS/N: " + signRectangle.CertificateNumber
                         + "\r\nЭлектронная подпись верна";

            // A mismatch only tints the stamp cell light pink; the text stays the same.
            if (!flag)
                row[columnNum].Shading.Color = Colors.LightPink;

            return signerInfo;
        }

        /// <summary>
        /// Определяем подпись в случае печати как части 2
        /// </summary>
        /// <param name="row">ряд таблицы</param>
        /// <param name="signRectangle">Информация о владельце</param>
       /// <param name="columnNum">Номер ячейки</param>
        /// <returns></returns>
        private string FillSignerPart2(Row row, SignData signRectangle, int columnNum)
        {
            // Mirrors FillSignerPart1, but reads the signer from part2.Buyer and uses the part 2
            // types. part2 and its Buyer must therefore be non-null whenever a part 2 signature is
            // present.
            var flag = true;
            var title = string.Empty;
            string titleOgrn = null;
            string innFromSdpi = null;
            string signerInfo;
            // Если информация об отправителе есть
            if (part2.Buyer.Signer != null
                && part2.Buyer.Signer.Length != 0)

            {
                var signerPart2 = part2.Buyer.Signer[0];

                if (signerPart2.Item is ON_KORSCHFDOPPOK.SignerUL)
                {
                    var signerUL = new ON_KORSCHFDOPPOK.SignerUL();
                    signerUL = (ON_KORSCHFDOPPOK.SignerUL)signerPart2.Item;
                    var fio = signerUL.Fio == null ? null : signerUL.Fio.LastName + " " + signerUL.Fio.FirstName + " " + signerUL.Fio.SecondName;
                    if (!string.Equals(signRectangle.Name, fio, StringComparison.OrdinalIgnoreCase))
                        flag = false;
                    innFromSdpi = signerUL.INN;
                    title = signerUL.Title + "\r\n";
                }

                else if (signerPart2.Item is ON_KORSCHFDOPPOK.IndividualBusinessmanInfo)
                {
                    var entrepr = new ON_KORSCHFDOPPOK.IndividualBusinessmanInfo();
                    entrepr = (ON_KORSCHFDOPPOK.IndividualBusinessmanInfo)signerPart2.Item;
                    var ipFio = entrepr.FIO == null ? null : entrepr.FIO.LastName + " " + entrepr.FIO.FirstName + " " + entrepr.FIO.SecondName;
                    if (!string.Equals(signRectangle.Name, ipFio, StringComparison.OrdinalIgnoreCase))
                        flag = false;
                    if (!string.Equals(signRectangle.INN, entrepr.INN, StringComparison.OrdinalIgnoreCase) &&
                        !string.Equals(signRectangle.INN, "00"+entrepr.INN, StringComparison.OrdinalIgnoreCase) &&
                        !string.Equals("00"+signRectangle.INN, entrepr.INN, StringComparison.OrdinalIgnoreCase))
                        flag = false;
                    if (!string.Equals(signRectangle.Ogrn, entrepr.GosRegRekvizits, StringComparison.OrdinalIgnoreCase))
                        flag = false;
                    innFromSdpi = entrepr.INN;
                    titleOgrn = "ОГРН: " + signRectangle.Ogrn + "\r\n";
                }
            }

            // Same INN normalization as for part 1, applied to the INN stored on signRectangle.
            if (string.Equals(signRectangle.INN, "00" + innFromSdpi, StringComparison.OrdinalIgnoreCase))
            {
                signRectangle.INN = signRectangle.INN.Remove(0, 2);
            }
            else if (string.Equals("00" + signRectangle.INN, innFromSdpi, StringComparison.OrdinalIgnoreCase))
            {
                signRectangle.INN = "00" + signRectangle.INN;
            }

            // Same stamp layout as for part 1.
            signerInfo = signRectangle.Name + "\r\n" + signRectangle.Date + "\r\n" + title + titleOgrn + "ИНН: " + signRectangle.INN + "\r\nS/N: " + signRectangle.CertificateNumber
                 + "\r\nЭлектронная подпись верна";
            
            if (!flag)
                row[columnNum].Shading.Color = Colors.LightPink;

            return signerInfo;
        }

        private void IsPrepaid()
        {
            
            foreach (var goodInfo in korschf.Document.KorSfaktTableInfo.GoodInfos)
            {
            }
        }

        /// <summary>
        /// Формирование содержимого УПД для печати
        /// </summary>
		private void FillContent()
		{
            IsPrepaid();
			// Both title blocks are filled before the goods rows; they write into upd and header,
			// which are separate from the goods table.
			FillRows1_1a();
			FillRows2_7();

			Row row = null;
            // OKEI resolves a unit code to the symbol printed in column 5.
            OKEI okei = new OKEI();
			// Only the two totals with tax are increased in the loop, and they only pick the
			// formatter for the VAT cell of each total row. The count and no-tax totals stay zero,
			// so cells 9 and 10 of both total rows print "X".
			decimal ITOG_COUNT_INCREASE = 0.0m;
			decimal ITOG_SUM_NO_TAX_INCREASE = 0.00m;
			decimal ITOG_SUM_WITH_TAX_INCREASE = 0.00m;
			decimal ITOG_COUNT_DECREASE = 0.0m;
			decimal ITOG_SUM_NO_TAX_DECREASE = 0.00m;
			decimal ITOG_SUM_WITH_TAX_DECREASE = 0.00m;
			// Each good adds four rows to the table: А (before the change), Б (after), В
			// (increase) and Г (decrease). row is А, and row12, row13 and row14 are Б, В and Г.
			foreach (var row_data in korschf.Document.KorSfaktTableInfo.GoodInfos)
			{
				row = table.AddRow();
                // Only the А row is centred vertically; this covers the cells merged down over all
                // four rows.
                row.VerticalAlignment = VerticalAlignment.Center;

				row.Cells[0].AddParagraph(NullToEmptyString(row_data.RowNumber));       
				// MergeDown = 3 lets the row number, the empty code column and the name span all
				// four rows of the good.
				row.Cells[0].MergeDown = 3;												
				row.Cells[1].MergeDown = 3;
				row.Cells[2].AddParagraph(NullToEmptyString(row_data.Name));			
				row.Cells[2].MergeDown = 3;
				// Column 3 labels each of the four rows; the Б, В and Г rows are created here, in
				// the order they are printed.
				row.Cells[3].AddParagraph("А (до изменения)");
				Row row12 = table.AddRow();
				row12.Cells[3].AddParagraph("Б (после изменения)");
				Row row13 = table.AddRow();
				row13.Cells[3].AddParagraph("В (увеличение)");
				Row row14 = table.AddRow();
				row14.Cells[3].AddParagraph("Г (уменьшение)");
				row.Cells[4].AddParagraph(NullToEmptyString(row_data.UnitCode));
				row12.Cells[4].AddParagraph(NullToEmptyString(row_data.UnitCodeAfter));
				// Unit columns get "X" in the increase and decrease rows, which have no unit of
				// their own.
				row14.Cells[4].AddParagraph("X");
                row13.Cells[4].AddParagraph("X");
				// When a unit code is present the symbol column prints its OKEI symbol. Without a
				// code it prints "-".
				if (!string.IsNullOrEmpty(row_data.UnitCode))
					row.Cells[5].AddParagraph(okei.GetUnitName(row_data.UnitCode));
				else
					row.Cells[5].AddParagraph(NullToEmptyString(row_data.UnitCode));
				if (!string.IsNullOrEmpty(row_data.UnitCodeAfter))
					row12.Cells[5].AddParagraph(okei.GetUnitName(row_data.UnitCodeAfter));
				else
					row12.Cells[5].AddParagraph(NullToEmptyString(row_data.UnitCodeAfter));
				row14.Cells[5].AddParagraph("X");
				row13.Cells[5].AddParagraph("X");
				// A count of zero prints "-" because NullToEmptyDecimal treats zero as empty.
				row.Cells[6].AddParagraph(NullToEmptyDecimal(row_data.CountBefore));	
				row12.Cells[6].AddParagraph(NullToEmptyDecimal(row_data.CountAfter));
				// diff = CountAfter - CountBefore. Zero puts "X" in both В and Г. A positive value
				// goes to В, a negative value is negated and goes to Г. For example, before 10 and
				// after 7 gives 3 in Г.
				decimal diff = Difference(row_data.CountAfter, row_data.CountBefore);
				if (diff == 0.0m)
				{
					row13.Cells[6].AddParagraph("X");
					row14.Cells[6].AddParagraph("X");
				}
				else if (diff > 0.0m)
				{
					row13.Cells[6].AddParagraph(NullToEmptyDecimal(diff));
					row14.Cells[6].AddParagraph("X");
				}
				else
				{
					row13.Cells[6].AddParagraph("X");
					row14.Cells[6].AddParagraph(NullToEmptyDecimal(diff * -1));
				}
				// Prices print with two decimals, and zero prints "-". The В and Г rows get "X".
				row.Cells[7].AddParagraph(NullToEmptyDecimalTwoDigitals(row_data.CostBefore));    
				row12.Cells[7].AddParagraph(NullToEmptyDecimalTwoDigitals(row_data.CostAfter));
				row13.Cells[7].AddParagraph("X");
				row14.Cells[7].AddParagraph("X");

                // With no cost without tax, column 8 stays empty in all four rows. Otherwise
                // ZeroIfNull prints "0.00" for a zero before or after cost, while a zero increase
                // or decrease prints "-".
                var tableSumm = row_data.SummWithoutTaxes;
                if (tableSumm != null)
                {
                    row.Cells[8].AddParagraph(ZeroIfNull(tableSumm.CostBeforeChange)); 
                    row12.Cells[8].AddParagraph(ZeroIfNull(tableSumm.CostAfterChange));
                    row13.Cells[8].AddParagraph(NullToEmptyDecimalTwoDigitals(tableSumm.CostIncrease));
                    row14.Cells[8].AddParagraph(NullToEmptyDecimalTwoDigitals(tableSumm.CostDecrease));
                }

				// When neither the before nor the after value has an excise, both change rows get
				// "X". Otherwise the element name of ExciseOther puts its amount in either the
				// increase or the decrease row, and the other row stays empty.
				if (row_data.ExciseBefore.Item is ON_KORSCHFDOPPR.v5_01.SummWithoutExcise && row_data.ExciseAfter.Item is ON_KORSCHFDOPPR.v5_01.SummWithoutExcise)
				{
					row13.Cells[9].AddParagraph("X");
					row14.Cells[9].AddParagraph("X");
				}
				else if(row_data.ExciseOther.ItemElementName == ON_KORSCHFDOPPR.v5_01.ItemChoiceType.Увеличение)
				{
					row13.Cells[9].AddParagraph(DecimalToString(row_data.ExciseOther.Item));
				}
				else if (row_data.ExciseOther.ItemElementName == ON_KORSCHFDOPPR.v5_01.ItemChoiceType.Уменьшение)
				{
					row14.Cells[9].AddParagraph(DecimalToString(row_data.ExciseOther.Item));
				}

				// A value without excise prints "без акциза", and Item is then set to decimal 0 in
				// the deserialized model, so later code reading Item gets a decimal.
				if (row_data.ExciseBefore.Item is ON_KORSCHFDOPPR.v5_01.SummWithoutExcise)
				{
					row.Cells[9].AddParagraph("без акциза");
					row_data.ExciseBefore.Item = 0.0m;
				}
				else
				{
					// Item holds a boxed decimal here; zero prints "-".
					row.Cells[9].AddParagraph(NullToEmptyDecimal((decimal)row_data.ExciseBefore.Item));
				}
				if (row_data.ExciseAfter.Item is ON_KORSCHFDOPPR.v5_01.SummWithoutExcise)
				{
					row12.Cells[9].AddParagraph("без акциза");
					row_data.ExciseAfter.Item = 0.0m;
				}
				else
				{
					row12.Cells[9].AddParagraph(NullToEmptyDecimal((decimal)row_data.ExciseAfter.Item));
				}


				// Tax rate text for the before and after rows. A rate the switch does not list
				// prints as an empty string.
				row.Cells[10].AddParagraph(TaxRateValueToString(row_data.TaxRateBefore));
				row12.Cells[10].AddParagraph(TaxRateValueToString(row_data.TaxRateAfter));
				row13.Cells[10].AddParagraph("X");
				row14.Cells[10].AddParagraph("X");

				// A tax sum without VAT prints "0.00", and Item is then set to decimal 0 in the
				// model, as with the excise above.
				if(row_data.TaxSummBefore.Item is ON_KORSCHFDOPPR.v5_01.VatWithoutValue)
				{
					row.Cells[11].AddParagraph(DecimalTwoDigitals(0.0m));
					row_data.TaxSummBefore.Item = 0.0m;
				}
				else
				{
					row.Cells[11].AddParagraph(DecimalTwoDigitals((decimal)row_data.TaxSummBefore.Item));
				}
				if (row_data.TaxSummAfter.Item is ON_KORSCHFDOPPR.v5_01.VatWithoutValue)
				{
					row12.Cells[11].AddParagraph(DecimalTwoDigitals(0.0m));
					row_data.TaxSummAfter.Item = 0.0m;
				}
				else
				{
					row12.Cells[11].AddParagraph(DecimalTwoDigitals((decimal)row_data.TaxSummAfter.Item));
				}

				// These read CostWithVAT before the null check below; a missing CostWithVAT
				// gives "-" for both.
				var CostWithVATIncrease = row_data.CostWithVAT == null ? "-" : NullToEmptyDecimalTwoDigitals(row_data.CostWithVAT.CostIncrease);
				var CostWithVATDecrease = row_data.CostWithVAT == null ? "-" : NullToEmptyDecimalTwoDigitals(row_data.CostWithVAT.CostDecrease);
                // Only here are the cost with VAT and its two running totals written. Without
                // CostWithVAT, column 12 stays empty, but the "-" strings computed above are still
                // used in the tax difference cells below.
                if (row_data.CostWithVAT != null)
                {
                    row.Cells[12].AddParagraph(ZeroIfNull(row_data.CostWithVAT.CostBeforeChange));     // Стоимость с НДС перед изменением
                    row12.Cells[12].AddParagraph(ZeroIfNull(row_data.CostWithVAT.CostAfterChange));     // Стоимость с НДС после изменения
                    row13.Cells[12].AddParagraph(CostWithVATIncrease);           // Стоимость с НДС увеличение
                    row14.Cells[12].AddParagraph(CostWithVATDecrease);           // Стоимость с НДС уменьшение

                    ITOG_SUM_WITH_TAX_INCREASE += row_data.CostWithVAT.CostIncrease;
                    ITOG_SUM_WITH_TAX_DECREASE += row_data.CostWithVAT.CostDecrease;
                }

				// The direction of the tax difference decides which change row gets the amount.
				// The other row gets TaxCompareTotalCost of the cost with VAT on the opposite
				// side: "-" when that cost is "-", otherwise "0.00". For example, an increase of
				// 18 with a decrease cost of 0 prints 18.00 in В and "-" in Г.
				if(row_data.TaxDifference.ItemElementName == ON_KORSCHFDOPPR.v5_01.ItemChoiceType.Увеличение)
				{
					row13.Cells[11].AddParagraph(NullToEmptyDecimalTwoDigitals(row_data.TaxDifference.Item));          // Сумма увеличение
					row14.Cells[11].AddParagraph(TaxCompareTotalCost(CostWithVATDecrease));            // Сумма уменьшение
				}
				else
				{
					row13.Cells[11].AddParagraph(TaxCompareTotalCost(CostWithVATIncrease));            // Сумма увеличение
					row14.Cells[11].AddParagraph(NullToEmptyDecimalTwoDigitals(row_data.TaxDifference.Item));          // Сумма уменьшение	
				}
				// Columns 13–17 get "X" in both change rows; column 18 and the before and after
				// rows are left empty.
				row13.Cells[13].AddParagraph("X");
				row13.Cells[14].AddParagraph("X");
				row13.Cells[15].AddParagraph("X");
				row13.Cells[16].AddParagraph("X");
				row13.Cells[17].AddParagraph("X");

				row14.Cells[13].AddParagraph("X");
				row14.Cells[14].AddParagraph("X");
				row14.Cells[15].AddParagraph("X");
				row14.Cells[16].AddParagraph("X");
				row14.Cells[17].AddParagraph("X");
			}

			//Итоговые строки суммы
			var ITOGO_INCREASE = table.AddRow();
            ITOGO_INCREASE.VerticalAlignment = VerticalAlignment.Center;
            ITOGO_INCREASE.Cells[0].MergeRight = 1;
			ITOGO_INCREASE.Cells[2].MergeRight = 5;
			ITOGO_INCREASE.Cells[2].AddParagraph("Всего увеличение (сумма строк В)");
			ITOGO_INCREASE.Cells[2].Format.Alignment = ParagraphAlignment.Right;
			// Without TotalIncrease, cell 8 prints "-", because a zero passed to
			// NullToEmptyDecimalTwoDigitals is shown as empty.
			if(korschf.Document.KorSfaktTableInfo.TotalIncrease == null)
				ITOGO_INCREASE.Cells[8].AddParagraph(NullToEmptyDecimalTwoDigitals(0.0m));
			else
				ITOGO_INCREASE.Cells[8].AddParagraph(NullToEmptyDecimalTwoDigitals(korschf.Document.KorSfaktTableInfo.TotalIncrease.CostWithoutTax));
			ITOGO_INCREASE.Cells[9].AddParagraph(NullToEmptyDecimalCrois(ITOG_COUNT_INCREASE));
			ITOGO_INCREASE.Cells[10].AddParagraph(NullToEmptyDecimalCrois(ITOG_SUM_NO_TAX_INCREASE));
			// When the per-row costs with VAT added up to more than zero, the total VAT prints
			// even when it is zero, as "0.00". Otherwise a zero VAT prints "-". Both formatters
			// print "-" for a null total or a total without VAT.
			if (ITOG_SUM_WITH_TAX_INCREASE > 0.0m)
				ITOGO_INCREASE.Cells[11].AddParagraph(DecimalTwoDigitalsVATIncrease(korschf.Document.KorSfaktTableInfo.TotalIncrease));
			else
				ITOGO_INCREASE.Cells[11].AddParagraph(NullToEmptyDecimalTwoDigitalsVATTotalIncrease(korschf.Document.KorSfaktTableInfo.TotalIncrease));
			// Total cost with tax, or "-" when it is null or zero.
			ITOGO_INCREASE.Cells[12].AddParagraph(NullToEmptyDecimalTwoDigitalsIncrease(korschf.Document.KorSfaktTableInfo.TotalIncrease));
            
			// Decrease totals, built the same way as the increase row from TotalDecrease and the
			// decrease sum.
			var ITOGO_DECREASE = table.AddRow();
            ITOGO_DECREASE.VerticalAlignment = VerticalAlignment.Center;
            ITOGO_DECREASE.Cells[0].MergeRight = 1;
			ITOGO_DECREASE.Cells[2].MergeRight = 5;
			ITOGO_DECREASE.Cells[2].AddParagraph("Всего уменьшение (сумма строк Г)");
			ITOGO_DECREASE.Cells[2].Format.Alignment = ParagraphAlignment.Right;
			if(korschf.Document.KorSfaktTableInfo.TotalDecrease == null)
				ITOGO_DECREASE.Cells[8].AddParagraph(NullToEmptyDecimalTwoDigitals(0.0m));
			else
				ITOGO_DECREASE.Cells[8].AddParagraph(NullToEmptyDecimalTwoDigitals(korschf.Document.KorSfaktTableInfo.TotalDecrease.CostWithoutTax));
			ITOGO_DECREASE.Cells[9].AddParagraph(NullToEmptyDecimalCrois(ITOG_COUNT_DECREASE));
			ITOGO_DECREASE.Cells[10].AddParagraph(NullToEmptyDecimalCrois(ITOG_SUM_NO_TAX_DECREASE));
			if(ITOG_SUM_WITH_TAX_DECREASE > 0.0m)
				ITOGO_DECREASE.Cells[11].AddParagraph(DecimalTwoDigitalsVATDecrease(korschf.Document.KorSfaktTableInfo.TotalDecrease));
			else
				ITOGO_DECREASE.Cells[11].AddParagraph(NullToEmptyDecimalTwoDigitalsVATTotalDecrease(korschf.Document.KorSfaktTableInfo.TotalDecrease));
			ITOGO_DECREASE.Cells[12].AddParagraph(NullToEmptyDecimalTwoDigitalsDecrease(korschf.Document.KorSfaktTableInfo.TotalDecrease));
		}

        /// <summary>
        /// FillContent passes the after value first, so a positive result means an increase.
        /// </summary>
        private decimal Difference(decimal num1, decimal num2)
        {
            return num1 - num2;
        }
		/// <summary>
		/// Writes the invoice header lines into cell 1 of the first two upd rows: first the
		/// corrective invoice line, then one reference line per original invoice, or per original
		/// invoice and correction pair.
		/// </summary>
		private void FillRows1_1a()
		{
			string number = NullToEmptyString(korschf.Document.KorSFaktInfo.Number);
			string date = NullToEmptyString(korschf.Document.KorSFaktInfo.Date);
			string number_kor = null;
			string date_kor = null;
            // Without a correction of the corrective invoice, both the number and the date print
            // "-". When it is present, its values are printed as they are, without
            // NullToEmptyString.
            if (korschf.Document.KorSFaktInfo.CorrectiveKorSfaktInfo == null)
            {
                number_kor = date_kor = "-";
            }
            else
            {
                number_kor = korschf.Document.KorSFaktInfo.CorrectiveKorSfaktInfo.Number;
                date_kor = korschf.Document.KorSFaktInfo.CorrectiveKorSfaktInfo.Date;
            }
			// The non-breaking space keeps "№" on the same line as the word before it.
			upd.Rows[0].Cells[1].AddParagraph(string.Format("Корректировочный счет-фактура\u00A0№ {0} от {1}, исправление корректировочного счета-фактуры № {2} от {3}", number, date, number_kor, date_kor));
            
            var sfaktInfos = korschf.Document.KorSFaktInfo.SFaktInfos;
            // Without original invoices the second upd row stays empty.
            if(sfaktInfos == null)
				return;

            // Each paragraph goes into the same cell. For example, two invoices where only the
            // first has two corrections give three paragraphs: two for the first invoice and one
            // with "-" for the second.
            foreach (var sfaktInfo in sfaktInfos)
            {
                var correctiveSFakts = sfaktInfo.CorrectiveSFaktInfos;

                if (correctiveSFakts == null)
                {
						upd.Rows[1].Cells[1].AddParagraph(string.Format("К счету-фактуре (счетам-фактурам) № {0} от {1} с учетом исправления № {2} от {3}", sfaktInfo.Number, sfaktInfo.Date, "-", "-"));
                }
                else
                {
                    foreach (var correctiveSFakt in correctiveSFakts)
                    {
						upd.Rows[1].Cells[1].AddParagraph(string.Format("К счету-фактуре (счетам-фактурам) № {0} от {1} с учетом исправления № {2} от {3}", sfaktInfo.Number, sfaktInfo.Date, correctiveSFakt.Number, correctiveSFakt.Date));
                    }
                }
            }
        }

		/// <summary>
		/// Fills the only header row: the status and its legend on the left, and the seller, buyer
		/// and currency lines on the right.
		/// </summary>
		private void FillRows2_7()
		{
			var row = header.AddRow();
			var par = default(Paragraph);
			string selName = string.Empty;
			string selAddr = string.Empty;
			string selInnKpp = string.Empty;
			// When a party is missing its strings stay empty, and NullToEmptyString prints them as
			// "-".
			if (korschf.Document.KorSFaktInfo.SellerInfo != null)
			{
				// Продавец
				GetSellerRecipientInfo(korschf.Document.KorSFaktInfo.SellerInfo, out selName, out selAddr, out selInnKpp);
			}
			string buyName = string.Empty;
			string buyAddr = string.Empty;
			string buyInnKpp = string.Empty;
			if (korschf.Document.KorSFaktInfo.BuyerInfo != null)
			{
				// Покупатель
				GetSellerRecipientInfo(korschf.Document.KorSFaktInfo.BuyerInfo, out buyName, out buyAddr, out buyInnKpp);
			}
			string valName = string.Empty;
			OKV currency = new OKV();
			// The currency line is the name from the OKV lookup, a comma and the code from the
			// XML.
			valName = currency.GetCurrencyName(korschf.Document.KorSFaktInfo.OKV) + ", " + korschf.Document.KorSFaktInfo.OKV;
			// 1-3
			par = row[0].AddParagraph();
			// Two line breaks push the status down in the left cell.
			par.AddLineBreak();
			par.AddLineBreak();
			// The status comes from Utils.GetDocumentStatus, applied to the name of the Function
			// enum value.
			par = row[0].AddParagraph(string.Format("Статус: {0}", Utils.GetDocumentStatus(korschf.Document.Function.ToString())));
			par.AddLineBreak();
			par.AddLineBreak();
			Cell cell = row.Cells[0];
			par = cell.AddParagraph();
			par.Style = "Sign";
			// The legend explains the two status codes in the small "Sign" style.
			par.AddText("1 — корректировочный счет-фактура и соглашение (уведомление)");
			par.AddLineBreak();
			par.AddText("2 — соглашение (уведомление)");
			// The contract id is null when there is no additional info, and it then prints "-".
			string contract = (korschf.Document.KorSFaktInfo.AdditionalInfoAboutAction != null) ? korschf.Document.KorSFaktInfo.AdditionalInfoAboutAction.GosContractId : null;
			// 4-10
			par = row[1].AddParagraph();
			par.Style = "Normal";
			// Continues the vertical divider between the left column and the data.
			row[0].Borders.Right.Visible = true;
			par.AddText(string.Format("Продавец: {0}", NullToEmptyString(selName)));
			par.AddLineBreak();
			par.AddText(string.Format("Адрес: {0}", NullToEmptyString(selAddr)));
			par.AddLineBreak();
			par.AddText(string.Format("ИНН/КПП продавца: {0}", NullToEmptyString(selInnKpp)));
			par.AddLineBreak();
			par.AddText(string.Format("Покупатель: {0}", NullToEmptyString(buyName)));
			par.AddLineBreak();
			par.AddText(string.Format("Адрес: {0}", NullToEmptyString(buyAddr)));
			par.AddLineBreak();
			par.AddText(string.Format("ИНН/КПП покупателя: {0}", NullToEmptyString(buyInnKpp)));
			par.AddLineBreak();
			par.AddText(string.Format("Валюта: наименование, код: {0}", NullToEmptyString(valName)));
			par.AddLineBreak();
            DateTime DateInv;
            // The date is parsed with the current culture. The contract line appears only when
            // parsing succeeds and the date is on or after the cutoff in the code; otherwise the
            // line is left out entirely.
            if (DateTime.TryParse(korschf.Document.KorSFaktInfo.Date, out DateInv) && DateTime.Compare(DateInv, new DateTime(2017, 7, 1)) >= 0)
            {
                par.AddText(string.Format("Идентификатор государственного контракта, договора (соглашения): {0}", NullToEmptyString(contract)));
                par.AddLineBreak();
            }
            // Ends the block with an empty line before the goods table.
            par.AddLineBreak();
		}

		
		/// <summary>
		/// Returns the name, address and INN/KPP of a party as empty strings wherever the data is
		/// missing.
		/// </summary>
		private void GetSellerRecipientInfo(ON_KORSCHFDOPPR.v5_01.EdoMember sr, out string name, out string addr, out string innkpp)
		{
			name = string.Empty;
			addr = string.Empty;
			innkpp = string.Empty;
			if (sr.MemberIndentityInfo != null)
			{
				// For an entrepreneur the name is built from the FIO and only the INN is shown.
				if (sr.MemberIndentityInfo.Item is ON_KORSCHFDOPPR.v5_01.IndividualBusinessmanInfo)
				{
					var person = (ON_KORSCHFDOPPR.v5_01.IndividualBusinessmanInfo)sr.MemberIndentityInfo.Item;
					if (person.FIO != null)
					{
						name = string.Format("{0} {1} {2}", person.FIO.LastName, person.FIO.FirstName, person.FIO.SecondName);
					}
					innkpp = string.IsNullOrEmpty(person.INN) ? string.Empty : person.INN;
				}
                else if (sr.MemberIndentityInfo.Item is ON_KORSCHFDOPPR.v5_01.EdoMemberUL)
				{
					var company = (ON_KORSCHFDOPPR.v5_01.EdoMemberUL)sr.MemberIndentityInfo.Item;
					name = company.FullName;
					// For an organization the value is "INN/KPP" when both are present and the INN
					// alone without a KPP. A KPP without an INN leaves the value empty.
					if (!string.IsNullOrEmpty(company.INN) && !string.IsNullOrEmpty(company.KPP))
						innkpp = string.Format("{0}/{1}", company.INN, company.KPP);
					else if (!string.IsNullOrEmpty(company.INN) && string.IsNullOrEmpty(company.KPP))
					{
						innkpp = company.INN;
					}
				}
			}
			// The address is resolved only when present; GetAddressString returns an empty string
			// for unknown address kinds.
			if (sr.Address != null)
			{
				addr = GetAddressString(sr.Address);
			}
		}

		/// <summary>
		/// A free-text address is returned as it is. A Russian address is assembled from its parts,
		/// each followed by ", ". Any other kind of address gives an empty string.
		/// </summary>
		private string GetAddressString(ON_KORSCHFDOPPR.v5_01.Address address)
		{
			if (address.Item is ON_KORSCHFDOPPR.v5_01.AddressInfo)
			{
				var addressInfo = (ON_KORSCHFDOPPR.v5_01.AddressInfo)address.Item;
				return addressInfo.TextAddress;
			}
            else if (address.Item is ON_KORSCHFDOPPR.v5_01.RussianAddress)
			{
				var addressInfo = (ON_KORSCHFDOPPR.v5_01.RussianAddress)address.Item;
				var outAddress = new System.Text.StringBuilder();
				
				// Each part is passed through DashToEmptyString before the emptiness check, so
				// only a part that still has text afterwards is printed.
				if (!string.IsNullOrEmpty(DashToEmptyString(addressInfo.Index)))
					outAddress.AppendFormat("{0}, ", addressInfo.Index);

                var regionReference = new KSFNalog();
				// The region name comes from the KSFNalog lookup by code; an empty name is
				// skipped.
				var region = regionReference.GetRegionName(addressInfo.RegionCode);
				if (!string.IsNullOrEmpty(region))
					outAddress.AppendFormat("{0}, ", region);

				if (!string.IsNullOrEmpty(DashToEmptyString(addressInfo.Area)))
					outAddress.AppendFormat("{0}, ", addressInfo.Area);

			
				if (!string.IsNullOrEmpty(DashToEmptyString(addressInfo.Locality)))
					outAddress.AppendFormat("{0}, ", addressInfo.Locality);

				// For these three region codes the city part is checked separately, because the
				// region name printed above may already contain the city.
				if (addressInfo.RegionCode == "77" || 
                    addressInfo.RegionCode == "78" || 
                    addressInfo.RegionCode == "92")
				{
                    if (!string.IsNullOrEmpty(addressInfo.City))
                    {
                        var tmpcity = addressInfo.City.Replace("Москва", string.Empty)
										  .Replace("Санкт-Петербург", string.Empty)
										  .Replace("Севастополь", string.Empty);
                        // The city names are removed before the length check. For example, "г.
                        // Москва" leaves "г. " of length 3, and "город Москва" leaves "город", so
                        // both print the region code. A longer remainder prints the full City
                        // text.
                        if(tmpcity.Length > 3 && !string.Equals(tmpcity.Trim(), "город", StringComparison.OrdinalIgnoreCase))
                            outAddress.AppendFormat("{0}, ", addressInfo.City);
						else
                            outAddress.AppendFormat("{0}, ", addressInfo.RegionCode);
					}
				}
				else
				{
					if (!string.IsNullOrEmpty(DashToEmptyString(addressInfo.City)))
						outAddress.AppendFormat("{0}, ", addressInfo.City);
				}

				if (!string.IsNullOrEmpty(DashToEmptyString(addressInfo.Street)))
					outAddress.AppendFormat("{0}, ", addressInfo.Street);

				if (!string.IsNullOrEmpty(DashToEmptyString(addressInfo.House)))
					outAddress.AppendFormat("{0}, ", addressInfo.House);

                if (!string.IsNullOrEmpty(DashToEmptyString(addressInfo.Building)))
					outAddress.AppendFormat("{0}, ", addressInfo.Building);

                // The quarter is followed by a space instead of a comma, so it never leaves a
                // trailing comma.
                if (!string.IsNullOrEmpty(DashToEmptyString(addressInfo.Quarter)))
					outAddress.AppendFormat("{0} ", addressInfo.Quarter);

                // Trim removes the final space, and then one trailing comma is cut. For example,
                // "101000, Street, 5, " becomes "101000, Street, 5".
                var addressString = outAddress.ToString().Trim();
				if (!string.IsNullOrEmpty(addressString))
					if (addressString.EndsWith(","))
						return addressString.Substring(0, addressString.Length - 1);
				return addressString;
			}
			else return string.Empty;
		}

		private string GetShipperRecipientCompanyString(ON_KORSCHFDOPPR.v5_01.EdoMember sr)
		{
			string firm = string.Empty;
			string addr = string.Empty;
			if (sr.MemberIndentityInfo.Item is ON_KORSCHFDOPPR.v5_01.EdoMemberUL)
			{
				firm = ((ON_KORSCHFDOPPR.v5_01.EdoMemberUL)sr.MemberIndentityInfo.Item).FullName;
			}
			else if (sr.MemberIndentityInfo.Item is ON_KORSCHFDOPPR.v5_01.IndividualBusinessmanInfo)
			{
				firm = ((ON_KORSCHFDOPPR.v5_01.EdoMemberUL)sr.MemberIndentityInfo.Item).FullName;
			}
			else if (sr.MemberIndentityInfo.Item is ON_KORSCHFDOPPR.v5_01.EdoMemberForeign)
			{
				firm = ((ON_KORSCHFDOPPR.v5_01.EdoMemberForeign)sr.MemberIndentityInfo.Item).FullName;
			}
			if (sr.Address != null) addr = GetAddressString(sr.Address);
			// The name and address are joined as "name, address"; when one of them is empty only
			// the other is returned.
			if (string.IsNullOrEmpty(firm))
				return addr;
			else if (string.IsNullOrEmpty(addr))
				return firm;
			else
				return string.Format("{0}, {1}", firm, addr);
		}

		private string[] GetCountryShortName(string[] code)
		{
			string[] name = null;
			if (code != null && code.Length != 0)
			{
                var ctry = new OKSM();
				name = new string[code.Length];
				for (int i = 0; i < code.Length; i++)
				{
					name[i] = ctry.GetShortName(code[i]);
				}
			}
			return name;
		}

		private string StringArrayToString(string[] arr)
		{
			string result = string.Empty;
			if (arr != null && arr.Length != 0)
			{
				result = arr[0];
				for (int i = 1; i < arr.Length; i++)
				{
					result = string.Format("{0}, {1}", result, arr[i]);
				}
			}
			return result;
		}

		/// <summary>
		/// Maps the tax rate enum to its printed text; any value not listed gives an empty string.
		/// </summary>
		private string TaxRateValueToString(ON_KORSCHFDOPPR.v5_01.TaxRate tax)
		{
			string s = string.Empty;
			switch (tax)
			{
                case ON_KORSCHFDOPPR.v5_01.TaxRate.Item0: s = "0%"; break;
                case ON_KORSCHFDOPPR.v5_01.TaxRate.Item10: s = "10%"; break;
                case ON_KORSCHFDOPPR.v5_01.TaxRate.Item18: s = "18%"; break;
                case ON_KORSCHFDOPPR.v5_01.TaxRate.Item20: s = "20%"; break;
                case ON_KORSCHFDOPPR.v5_01.TaxRate.Item10110: s = "10/110"; break;
                case ON_KORSCHFDOPPR.v5_01.TaxRate.Item18118: s = "18/118"; break;
                case ON_KORSCHFDOPPR.v5_01.TaxRate.без_НДС: s = "без НДС"; break;
                case ON_KORSCHFDOPPR.v5_01.TaxRate.НДС_исчисляется_налоговым_агентом: s = "НДС исчисляется налоговым агентом"; break;
			}
			return s;
		}

		/// <summary>
		/// Null or empty text prints as "-"; whitespace-only text is returned unchanged.
		/// </summary>
		private string NullToEmptyString(string str)
		{
			return string.IsNullOrEmpty(str) ? "-" : str;
		}

		/// <summary>
		/// Zero prints "-". Any other value uses decimal ToString, which keeps its scale and the
		/// current culture, so 2.500m prints as "2.500" with the culture's decimal separator.
		/// </summary>
		private string NullToEmptyDecimal(decimal str)
		{
			return (str == 0.0m) ? "-" : str.ToString();
		}

		/// <summary>
		/// Like NullToEmptyDecimal, but zero prints "X".
		/// </summary>
		private string NullToEmptyDecimalCrois(decimal str)
		{
			return (str == 0.0m) ? "X" : str.ToString();
		}

		private string DecimalToString(decimal str)
		{
			return str.ToString();
		}

		/// <summary>
		/// Zero prints "-", and other values print with exactly two decimals using the current
		/// culture's separator.
		/// </summary>
		private string NullToEmptyDecimalTwoDigitals(decimal str)
		{
			return str == 0.0m ? "-" : string.Format("{0:0.00}", str);
		}
		private string NullToEmptyDecimalTwoDigitalsOrZero(decimal str, decimal summ)
		{
			return str == 0.0m ? summ == 0.0m ? "-" : "0.00" : string.Format("{0:0.00}", str);
		}
		/// <summary>
		/// Returns "-" only for the exact string "-", and "0.00" for anything else.
		/// </summary>
		private string TaxCompareTotalCost(string summ)
		{
			return summ == "-" ? "-" : "0.00";
		}
		/// <summary>
		/// Zero prints the literal "0.00", and any other value prints with two decimals.
		/// </summary>
		private string ZeroIfNull(decimal str)
		{
			return str == 0.0m ? "0.00" : string.Format("{0:0.00}", str);
		}

		/// <summary>
		/// Null or a zero total cost prints "-".
		/// </summary>
		private string NullToEmptyDecimalTwoDigitalsIncrease(ON_KORSCHFDOPPR.v5_01.TotalIncrease str)
		{
			if(str == null)
			{
				return "-";
			}
			return str.TotalCost == 0.0m ? "-" : string.Format("{0:0.00}", str.TotalCost);
		}
		private string NullToEmptyDecimalTwoDigitalsDecrease(ON_KORSCHFDOPPR.v5_01.TotalDecrease str)
		{
			if (str == null)
			{
				return "-";
			}
			return str.TotalCost == 0.0m ? "-" : string.Format("{0:0.00}", str.TotalCost);
		}

		/// <summary>
		/// Null, a total without VAT and a zero VAT all print "-". Otherwise Item is read as a
		/// boxed decimal and printed with two decimals.
		/// </summary>
		private string NullToEmptyDecimalTwoDigitalsVATTotalDecrease(ON_KORSCHFDOPPR.v5_01.TotalDecrease str)
		{
            if (str == null)
            {
                return "-";
            }
			if(str.VatSumm.Item is ON_KORSCHFDOPPR.v5_01.VatWithoutValue)
			{
				return "-";
			}
			return (decimal)str.VatSumm.Item == 0.0m ? "-" : string.Format("{0:0.00}", str.VatSumm.Item);
		}
        private string NullToEmptyDecimalTwoDigitalsVATTotalIncrease(ON_KORSCHFDOPPR.v5_01.TotalIncrease str)
		{
            if (str == null)
            {
                return "-";
            }
			if(str.VatSumm.Item is ON_KORSCHFDOPPR.v5_01.VatWithoutValue)
			{
				return "-";
			}
			return (decimal)str.VatSumm.Item == 0.0m ? "-" : string.Format("{0:0.00}", str.VatSumm.Item);
		}
		/// <summary>
		/// Always prints two decimals, including "0.00" for zero.
		/// </summary>
		private string DecimalTwoDigitals(decimal str)
		{
			return string.Format("{0:0.00}", str);
		}

		/// <summary>
		/// Unlike the NullToEmpty variants, a zero VAT prints "0.00"; only null or a total without
		/// VAT print "-".
		/// </summary>
		private string DecimalTwoDigitalsVATDecrease(ON_KORSCHFDOPPR.v5_01.TotalDecrease str)
		{
			if(str == null)
			{
				return "-";
			}
			if(str.VatSumm.Item is ON_KORSCHFDOPPR.v5_01.VatWithoutValue)
			{
				return "-";
			}
			return string.Format("{0:0.00}", str.VatSumm.Item);
		}
		/// <summary>
		/// The increase counterpart of DecimalTwoDigitalsVATDecrease, with the same rules.
		/// </summary>
		private string DecimalTwoDigitalsVATIncrease(ON_KORSCHFDOPPR.v5_01.TotalIncrease str)
		{
            if (str == null)
            {
                return "-";
            }
			if(str.VatSumm.Item is ON_KORSCHFDOPPR.v5_01.VatWithoutValue)
			{
				return "-";
			}
			return string.Format("{0:0.00}", str.VatSumm.Item);
		}
    }
}
