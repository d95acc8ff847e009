/*
 * Builds a MigraDocCore document for a corrective invoice from the seller's XML part and, when
 * given, the buyer's XML part, all on one landscape A4 section made of stacked tables. The
 * constructor deserializes both parts and then runs style setup, page layout and content filling
 * in that order. CreatePage creates the title, header and goods tables with no data rows and keeps
 * them in fields; FillContent and its helpers add rows to them later, and those rows still render
 * in each table's place on the page. Each good becomes four rows (before, after, increase,
 * decrease), followed by two total rows. Signature stamps compare data read from each PKCS#7
 * signature with the first signer listed in the matching XML part and shade the stamp pink on any
 * mismatch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography.Pkcs;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Shapes;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.Rendering;
using Ru.TorvaTro.Nalog;
using Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPR;
using Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPR.v5_01;

namespace Ru.TorvaTro.Nalog.Pdf.UPD
{
	/// <summary>
	/// All work happens inside the constructor, so an instance is complete once it is constructed.
	/// None of the private build methods can be run a second time without adding duplicate tables
	/// or rows, because each of them appends to the document.
	/// </summary>
	public class ON_NKORSCHFDOPPR_Render_5_01 : AbstractRender
	{
		/// <summary>
		/// Deserialized seller part. Every layout and fill step reads it, so it must be set before
		/// CreateDocument runs.
		/// </summary>
		private ON_NKORSCHFDOPPR_5_01 korschf = null;
        /// <summary>
        /// Buyer part. It stays null when no second XML is passed. Footer cells that show buyer
        /// data test it for null before use, but FillSignerPart2 expects it to be set.
        /// </summary>
        private ON_NKORSCHFDOPPOK.ON_NKORSCHFDOPPOK_5_01 part2 = null;
		/// <summary>
		/// Title table of three columns. FillRows1_1a later writes into the middle column of its
		/// rows 0 and 1.
		/// </summary>
		private Table upd = null;
		/// <summary>
		/// Goods grid. CreatePage adds three heading rows to it; FillContent then adds four rows
		/// per good and two total rows.
		/// </summary>
		private Table table = null;
		/// <summary>
		/// Seller and buyer block. CreatePage gives it two columns and no rows, and FillRows2_7
		/// adds its only row.
		/// </summary>
		private Table header = null;

		private bool isPrepaid = false;

		/// <summary>
		/// The base constructor runs first with all four byte arrays. xml_part1 is always
		/// deserialized, while xml_part2 may be null.
		/// </summary>
		public ON_NKORSCHFDOPPR_Render_5_01(byte[] xml_part1, byte[] signature_part1, byte[] xml_part2, byte[] signature_part2, ClientData clientData) : base(xml_part1, signature_part1, xml_part2, signature_part2, clientData)
		{
			korschf = Ru.TorvaTro.Xml.Util.DeserializeXmlToClass<ON_NKORSCHFDOPPR_5_01>(xml_part1);
            if (xml_part2 != null)
                part2 = Ru.TorvaTro.Xml.Util.DeserializeXmlToClass<ON_NKORSCHFDOPPOK.ON_NKORSCHFDOPPOK_5_01>(xml_part2);
			// This call must come after both deserializations, because the layout code reads
			// korschf and part2.
			CreateDocument();
		}

		private void CreateDocument()
		{
			document = new MigraDocCore.DocumentObjectModel.Document();
			document.Info.Title = "ON_NKORSCHFDOPPR";
			document.Info.Author = "";
			// Styles come first because later steps assign the Sign, Table and Normal styles by
			// name. The page skeleton comes next, and then the content, which writes into the
			// tables the skeleton created.
			DefineStyles();
			CreatePage();
			FillContent();
		}

		private void DefineStyles()
		{
			// Normal is the base style at 8 pt regular. Sign and Table derive from it at 6 pt;
			// Sign is used for the small captions under fill-in lines and Table for the goods
			// grid.
			var style = document.Styles["Normal"];
			style.Font.Name = "Times New Roman";
			style.Font.Size = 8;
			style.Font.Bold = false;
			style.Font.Italic = false;
			style = document.Styles.AddStyle("Sign", "Normal");
			style.Font.Name = "Times New Roman";
			style.Font.Size = 6;
			style.Font.Bold = false;
			style.Font.Italic = false;
			style = document.Styles.AddStyle("Table", "Normal");
			style.Font.Name = "Times New Roman";
			style.Font.Size = 6;
			style.Font.Bold = false;
			style.Font.Italic = false;
			// Each UnderLine style only adds one right-aligned tab stop at the distance in its
			// name, for example 11.5cm.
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

		private void CreatePage()
		{
			// One section holds everything, and its tables render top to bottom in the order they
			// are added here.
			var section = document.AddSection();
			section.PageSetup.PageFormat = PageFormat.A4;
			section.PageSetup.Orientation = MigraDocCore.DocumentObjectModel.Orientation.Landscape;
            // Landscape A4 is 29.7cm wide, so 0.5cm on each side leaves 28.7cm of width. The title
            // table's 2.0 + 12.0 + 14.0 = 28.0cm fits inside that.
            section.PageSetup.LeftMargin = "0.5cm";
            section.PageSetup.TopMargin = "0.75cm";
            section.PageSetup.RightMargin = "0.5cm";
            section.PageSetup.BottomMargin = "0.0cm";
			Row row = null;
			Paragraph paragraph = null;
			upd = section.AddTable();
			upd.AddColumn("2.0cm");
			upd.AddColumn("12.0cm");
			upd.AddColumn("14.0cm");
			upd.Rows.LeftIndent = 0;
			upd.Borders.Color = Colors.Black;
			upd.Borders.Visible = false;
			upd.Borders.Width = 0.25;
			// This first row repeats as a heading on every page. Its left cell is merged down over
			// all three title rows and holds the caption, and its right border starts a vertical
			// rule that the 2.0cm first columns of the later tables continue.
			row = upd.AddRow();
			row.HeadingFormat = true;
            Cell cell = row.Cells[0];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = ParagraphAlignment.Left;
            paragraph.AddText("Универсальный корректировочный документ");
			row[0].MergeDown = 2;
            row[0].Borders.Right.Visible = true;
            // The right column of the three title rows holds the legal reference text, one line
            // per row, right-aligned.
            cell = row.Cells[2];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = ParagraphAlignment.Right;
            paragraph.AddText("Приложение №2 к постановлению Правительства РФ");
			row = upd.AddRow();
			cell = row.Cells[2];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = ParagraphAlignment.Right;
            paragraph.AddText("от 26 декабря 2011г. №1137");
			row = upd.AddRow();
			cell = row.Cells[2];
            paragraph = cell.AddParagraph();
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = ParagraphAlignment.Right;
            paragraph.AddText("(в ред. Постановления Правительства РФ от 02.04.21 № 534)");

			// The header has the same 2.0cm left column as the title table, so the status cell
			// lines up under the caption.
			header = section.AddTable();
			header.AddColumn("2.0cm");
			header.AddColumn("25.1cm");
			header.Rows.LeftIndent = 0;
			// Goods grid of 19 columns. The Table style sets its text to 6 pt, and thin black
			// borders are drawn on every cell.
			table = section.AddTable();
			table.Style = "Table";
			table.Borders.Color = Colors.Black;
			table.Borders.Width = 0.25;

			table.Rows.LeftIndent = 0;
			table.AddColumn("0.8cm").Format.Alignment = ParagraphAlignment.Left;
			table.AddColumn("0.8cm").Format.Alignment = ParagraphAlignment.Left;
			table.AddColumn("3.0cm").Format.Alignment = ParagraphAlignment.Left;
			table.AddColumn("2.2cm").Format.Alignment = ParagraphAlignment.Left;
			table.AddColumn("1.0cm").Format.Alignment = ParagraphAlignment.Left;
			table.AddColumn("1.3cm").Format.Alignment = ParagraphAlignment.Left;
			table.AddColumn("1.0cm").Format.Alignment = ParagraphAlignment.Left;
			table.AddColumn("2.0cm").Format.Alignment = ParagraphAlignment.Left;
			table.AddColumn("2.0cm").Format.Alignment = ParagraphAlignment.Left;
			table.AddColumn("1.7cm").Format.Alignment = ParagraphAlignment.Left;
			table.AddColumn("0.9cm").Format.Alignment = ParagraphAlignment.Left;
			table.AddColumn("2.0cm").Format.Alignment = ParagraphAlignment.Left;
			table.AddColumn("2.0cm").Format.Alignment = ParagraphAlignment.Left;
			table.AddColumn("0.9cm").Format.Alignment = ParagraphAlignment.Left;
			table.AddColumn("1.5cm").Format.Alignment = ParagraphAlignment.Left;
			table.AddColumn("1.5cm").Format.Alignment = ParagraphAlignment.Left;
			table.AddColumn("0.9cm").Format.Alignment = ParagraphAlignment.Left;
			table.AddColumn("1.5cm").Format.Alignment = ParagraphAlignment.Left;
			table.AddColumn("2.0cm").Format.Alignment = ParagraphAlignment.Left;

			// First heading row. Cells with MergeDown = 1 span both heading rows. Cells 4, 13 and
			// 16 use MergeRight = 1 instead, and the second row labels their two sub-columns.
			row = table.AddRow();
			row.HeadingFormat = true;
			row.Format.Alignment = ParagraphAlignment.Left;

			row.Cells[0].AddParagraph("№ п/п");
			row.Cells[0].Format.Alignment = ParagraphAlignment.Left;
			row.Cells[0].VerticalAlignment = VerticalAlignment.Top;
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
			row.Cells[4].MergeRight = 1;

			row.Cells[6].AddParagraph("Коли-чество (объем)");
			row.Cells[6].Format.Alignment = ParagraphAlignment.Left;
			row.Cells[6].VerticalAlignment = VerticalAlignment.Top;
			row.Cells[6].MergeDown = 1;

			row.Cells[7].AddParagraph("Цена (тариф) за единицу измерения");
			row.Cells[7].Format.Alignment = ParagraphAlignment.Left;
			row.Cells[7].VerticalAlignment = VerticalAlignment.Top;
			row.Cells[7].MergeDown = 1;

			row.Cells[8].AddParagraph("Стоимость товаров (работ, услуг), имущественных прав без налога - всего");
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

			row.Cells[12].AddParagraph("Стоимость товаров (работ, услуг), имущественных прав с налогом - всего");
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
			row.Cells[16].MergeRight = 1;

			row.Cells[18].AddParagraph("Количество товара, подле-жащего просле-живаемости, в количественной единице измерения товара, используемой в целях осуществления прослежива-емости");
			row.Cells[18].Format.Alignment = ParagraphAlignment.Left;
			row.Cells[18].VerticalAlignment = VerticalAlignment.Top;
			row.Cells[18].MergeDown = 1;

			// The second heading row fills only the sub-columns under the merged group captions.
			// Every other cell is covered by a MergeDown cell from the row above.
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

			// The third heading row prints a centered label for each of the 19 columns.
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

			// Draws a 0.75pt single box around columns 0 to 5 of the first two rows of the goods
			// grid, on top of the 0.25pt cell borders.
			table.SetEdge(0, 0, 6, 2, Edge.Box, BorderStyle.Single, 0.75, Color.Empty);

			// Spacer table with one empty row. Only its left cell's right border is shown, which
			// carries the vertical rule on below the goods grid.
			Table table1 = null;
			table1 = section.AddTable();
			table1.Style = "Normal";
			table1.Borders.Color = Colors.Black;
			table1.Borders.Visible = false;
			table1.Borders.Width = 0.25;
			table1.Rows.LeftIndent = 0;
			table1.AddColumn("2.0cm").Format.Alignment = ParagraphAlignment.Left;
			table1.AddColumn("21.5cm").Format.Alignment = ParagraphAlignment.Left;

			row = table1.AddRow();

			row[0].Borders.Right.Visible = true;
			table.SetEdge(0, 0, 6, 2, Edge.Box, BorderStyle.Single, 0.75, Color.Empty);

			// Signature block for the organisation's head and chief accountant. The first row
			// holds captions plus empty cells whose bottom borders form the signature and name
			// lines. The second row puts small labels under those lines, and the narrow 0.5cm
			// columns keep the lines apart.
			Table tdocCreator = null;
			tdocCreator = section.AddTable();
			tdocCreator.Style = "Normal";
			tdocCreator.Borders.Color = Colors.Black;
			tdocCreator.Borders.Visible = false;
			tdocCreator.Borders.Width = 0.25;
			tdocCreator.Rows.LeftIndent = 0;
			tdocCreator.AddColumn("2.0cm").Format.Alignment = ParagraphAlignment.Left;
			tdocCreator.AddColumn("7.0cm").Format.Alignment = ParagraphAlignment.Left;
			tdocCreator.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
			tdocCreator.AddColumn("2.0cm").Format.Alignment = ParagraphAlignment.Left;
			tdocCreator.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
			tdocCreator.AddColumn("4.0cm").Format.Alignment = ParagraphAlignment.Left;
			tdocCreator.AddColumn("1.0cm").Format.Alignment = ParagraphAlignment.Left;
			tdocCreator.AddColumn("4.5cm").Format.Alignment = ParagraphAlignment.Left;
			tdocCreator.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
			tdocCreator.AddColumn("2.0cm").Format.Alignment = ParagraphAlignment.Left;
			tdocCreator.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
			tdocCreator.AddColumn("4.0cm").Format.Alignment = ParagraphAlignment.Left;

			row = tdocCreator.AddRow();
			row[0].Borders.Right.Visible = true;
			// The left cell spans both rows, so the vertical rule runs unbroken beside the block.
			row[0].MergeDown = 1;
			row[1].AddParagraph("Руководитель организации или иное уполномоченное лицо");
			row[1].Borders.Left.Visible = true;
			row[3].Borders.Bottom.Visible = true;
			row[5].Borders.Bottom.Visible = true;
			row[7].AddParagraph("Главный бухгалтер или иное уполномоченное лицо");
			row[9].Borders.Bottom.Visible = true;
			row[11].Borders.Bottom.Visible = true;

			row = tdocCreator.AddRow();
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

			// The same variable is reused for a new individual-entrepreneur table. Its wide last
			// column holds the line for registration details.
			tdocCreator = section.AddTable();
			tdocCreator.Style = "Normal";
			tdocCreator.Borders.Color = Colors.Black;
			tdocCreator.Borders.Visible = false;
			tdocCreator.Rows.LeftIndent = 0;
			tdocCreator.AddColumn("2.0cm").Format.Alignment = ParagraphAlignment.Left;
			tdocCreator.AddColumn("7.0cm").Format.Alignment = ParagraphAlignment.Left;
			tdocCreator.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
			tdocCreator.AddColumn("2.0cm").Format.Alignment = ParagraphAlignment.Left;
			tdocCreator.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
			tdocCreator.AddColumn("4.0cm").Format.Alignment = ParagraphAlignment.Left;
			tdocCreator.AddColumn("2.5cm").Format.Alignment = ParagraphAlignment.Left;
			tdocCreator.AddColumn("10.0cm").Format.Alignment = ParagraphAlignment.Left;

			row = tdocCreator.AddRow();
			row.Cells[1].AddParagraph("Индивидуальный предприниматель");
			row[0].Borders.Right.Visible = true;
			row[1].Borders.Left.Visible = true;
			row[3].Borders.Bottom.Visible = true;
			row[5].Borders.Bottom.Visible = true;
			row[7].Borders.Bottom.Visible = true;


			// Second row of this block. Besides the labels, it gets bottom borders on cells 1 to
			// 7, which draw a line under the whole block and close it off from what follows.
			row = tdocCreator.AddRow();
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
			row.Cells[1].Borders.Bottom.Visible = true;
			row.Cells[2].Borders.Bottom.Visible = true;
			row.Cells[3].Borders.Bottom.Visible = true;
			row.Cells[4].Borders.Bottom.Visible = true;
			row.Cells[5].Borders.Bottom.Visible = true;
			row.Cells[6].Borders.Bottom.Visible = true;
			row.Cells[7].Borders.Bottom.Visible = true;

			table.SetEdge(0, 0, 6, 2, Edge.Box, BorderStyle.Single, 0.75, Color.Empty);

			// Shipping-documents reference. It has a label on the left and, on the right, a cell
			// with a bottom border as the fill-in line.
			Table tt = null;
			tt = section.AddTable();
			tt.Style = "Normal";
			tt.Borders.Color = Colors.Black;
			tt.Borders.Visible = false;
			tt.Rows.LeftIndent = 0;
			tt.AddColumn("8.5cm").Format.Alignment = ParagraphAlignment.Left;
			tt.AddColumn("20.0cm").Format.Alignment = ParagraphAlignment.Left;

			row = tt.AddRow();
			row[0].AddParagraph("К передаточным (отгрузочным) документам");
			row[1].Borders.Bottom.Visible = true;
			// Each shipping document's AdditionalInfo goes on its own line. AppendLine also adds a
			// line break after the last entry. With no list, the line stays empty.
			if (korschf.Document.Action.ShippingDocumentsInfos != null)
			{
				var sb = new StringBuilder();
				foreach (var shd in korschf.Document.Action.ShippingDocumentsInfos)
				{
					sb.AppendLine(shd.AdditionalInfo);
				}
				row[1].AddParagraph(sb.ToString());
			}
			row = tt.AddRow();
			cell = row.Cells[1];
			paragraph = cell.AddParagraph();
			paragraph.Style = "Sign";
			paragraph.Format.Alignment = ParagraphAlignment.Center;
			paragraph.AddText("(реквизиты передаточных (отгрузочных) документов, которыми были переданы товары, услуги, результаты работ, права)");

			table.SetEdge(0, 0, 6, 2, Edge.Box, BorderStyle.Single, 0.75, Color.Empty);
			// Two more label-and-caption pairs follow: the basis of the change and other
			// information. The basis text falls back to "-" through NullToEmptyString.
			tt = section.AddTable();
			tt.Style = "Normal";
			tt.Borders.Color = Colors.Black;
			tt.Borders.Visible = false;
			tt.Rows.LeftIndent = 0;
			tt.AddColumn("6.5cm").Format.Alignment = ParagraphAlignment.Left;
			tt.AddColumn("22.0cm").Format.Alignment = ParagraphAlignment.Left;
			row = tt.AddRow();
			row[0].AddParagraph("Основание изменения стоимости");
			row[1].Borders.Bottom.Visible = true;
			row[1].AddParagraph(NullToEmptyString(korschf.Document.Action.OtherInfoChangeCost));//основание изменения стоимости
			row = tt.AddRow();
			cell = row.Cells[1];
			paragraph = cell.AddParagraph();
			paragraph.Style = "Sign";
			paragraph.Format.Alignment = ParagraphAlignment.Center;
			paragraph.AddText("(реквизиты договора, соглашения, уведомления и др.)");//ОСНОВАНИЕ ИЗМЕНЕНИЯ
			
			// The other-information line takes no data in this method and prints only its empty
			// underline.
			row = tt.AddRow();
			row[0].AddParagraph("Иные сведения");
			row[1].Borders.Bottom.Visible = true;
			row = tt.AddRow();
			cell = row.Cells[1];
			paragraph = cell.AddParagraph();
			paragraph.Style = "Sign";
			paragraph.Format.Alignment = ParagraphAlignment.Center;
			paragraph.AddText("(ссылки на неотъемлемые приложения, сопутствующие документы, иные документы и т.п.)");//ИНЫЕ СВЕДЕНИЯ

			table.SetEdge(0, 0, 6, 2, Edge.Box, BorderStyle.Single, 0.75, Color.Empty);

			// Footer of 12 columns split into two halves. Columns 0 to 5 total 14.0cm for the
			// seller side, and columns 6 to 11 total 13.2cm for the buyer side, with the 0.2cm
			// column 6 as the gap. Most rows show cell 5's right border and cell 6's left border,
			// which draws the divider between the halves.
			Table footer = null;
			footer = section.AddTable();
			footer.Style = "Normal";
			footer.Borders.Color = Colors.Black;
			footer.Borders.Visible = false;
			footer.Borders.Width = 0.25;
			footer.Rows.LeftIndent = 0;
			footer.AddColumn("3.5cm").Format.Alignment = ParagraphAlignment.Left;
			footer.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
			footer.AddColumn("3.5cm").Format.Alignment = ParagraphAlignment.Left;
			footer.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
			footer.AddColumn("5.0cm").Format.Alignment = ParagraphAlignment.Left;
			footer.AddColumn("1.0cm").Format.Alignment = ParagraphAlignment.Left;
			footer.AddColumn("0.2cm").Format.Alignment = ParagraphAlignment.Left;
			footer.AddColumn("3.5cm").Format.Alignment = ParagraphAlignment.Left;
			footer.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
			footer.AddColumn("3.5cm").Format.Alignment = ParagraphAlignment.Left;
			footer.AddColumn("0.5cm").Format.Alignment = ParagraphAlignment.Left;
			footer.AddColumn("5.0cm").Format.Alignment = ParagraphAlignment.Left;

			// The seller caption spans columns 0 to 5. When part2 is present, the buyer's
			// operation details fill columns 7 to 11 of the same row.
			row = footer.AddRow();
			row[0].AddParagraph("Предлагаю изменить стоимость");
			row[0].MergeRight = 5;
			if (part2 != null && part2.Buyer != null && part2.Buyer.Action != null && part2.Buyer.Action.GoodsAcceptance != null)
			{
				row[7].AddParagraph(part2.Buyer.Action.GoodsAcceptance.OperationDetails);
			}
			row[7].MergeRight = 4;
			row[5].Borders.Right.Visible = true;
			row[6].Borders.Left.Visible = true;


			// Bottom borders on cells 0, 2 and 4, and on 7, 9 and 11 for the buyer, draw the
			// position, signature and name lines. The columns between them stay blank as gaps.
			row = footer.AddRow();
			row[0].Borders.Bottom.Visible = true;
			row[2].Borders.Bottom.Visible = true;
			row[4].Borders.Bottom.Visible = true;

            row[7].Borders.Bottom.Visible = true;
            row[9].Borders.Bottom.Visible = true;
            row[11].Borders.Bottom.Visible = true;

			row[5].Borders.Right.Visible = true;
			row[6].Borders.Left.Visible = true;

            // Only the first buyer signer is shown.
            if (part2 != null && part2.Buyer != null && part2.Buyer.Signer != null && part2.Buyer.Signer.Count() > 0)
			{
                ON_NKORSCHFDOPPOK.v5_01.Signer signer = part2.Buyer.Signer[0];
                ON_NKORSCHFDOPPOK.v5_01.FIO fio = null;
                string title = string.Empty;

                // The signer's Item is one of three types. Only the legal-entity type carries a
                // title, so title stays empty for the other two.
                if (signer.Item is ON_NKORSCHFDOPPOK.v5_01.SignerIndividualBusinessman)
                {
                    fio = (signer.Item as ON_NKORSCHFDOPPOK.v5_01.SignerIndividualBusinessman).FIO;
                }

                else if (signer.Item is ON_NKORSCHFDOPPOK.v5_01.SignerFL)
                {
                    fio = (signer.Item as ON_NKORSCHFDOPPOK.v5_01.SignerFL).FIO;
                }

                else if (signer.Item is ON_NKORSCHFDOPPOK.v5_01.SignerUL)
                {
                    ON_NKORSCHFDOPPOK.v5_01.SignerUL ul = signer.Item as ON_NKORSCHFDOPPOK.v5_01.SignerUL;
                    title = ul.Title;
                    fio = ul.FIO;
                }

                // When there is no FIO, neither the title nor the name is printed. Otherwise the
                // title goes on the position line and the name on the name line, as last, first
                // and second name joined by spaces. A missing part leaves a doubled space.
                if (fio != null)
                {
                    paragraph = row[7].AddParagraph(title);
                    paragraph = row[11].AddParagraph(string.Format("{0} {1} {2}", fio.LastName, fio.FirstName, fio.SecondName));
                    paragraph.Format.Alignment = ParagraphAlignment.Center;
                }
			}

            // Caption row under the lines. It places position, signature and name labels under
            // cells 0, 2 and 4 for the seller and 7, 9 and 11 for the buyer, matching the bordered
            // cells above.
            row = footer.AddRow();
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

			// The notice-of-change block has only a seller side. The buyer half of the caption row
			// below holds the acceptance date instead.
			row = footer.AddRow();
			row[0].AddParagraph("Уведомляю об изменении стоимости");
			row[0].MergeRight = 5;
			row[5].Borders.Right.Visible = true;
			row[6].Borders.Left.Visible = true;

			row = footer.AddRow();
			row[0].Borders.Bottom.Visible = true;
			row[2].Borders.Bottom.Visible = true;
			row[4].Borders.Bottom.Visible = true;
			row[5].Borders.Right.Visible = true;
			row[6].Borders.Left.Visible = true;

			row = footer.AddRow();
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
			// The date label spans columns 7 and 8, and the value spans columns 9 and 10 with a
			// line under it.
			row[7].AddParagraph("Дата");
			row[7].MergeRight = 1;
			row[9].MergeRight = 1;
			row[9].Borders.Bottom.Visible = true;
			// The acceptance date string from part2 is printed as it is, without parsing.
			if (part2 != null && part2.Buyer.Action != null && part2.Buyer.Action.GoodsAcceptance != null && part2.Buyer.Action.GoodsAcceptance.Date != null)
			{
				row[9].AddParagraph(part2.Buyer.Action.GoodsAcceptance.Date);
			}

			row = footer.AddRow();
			row[5].Borders.Right.Visible = true;
			row[6].Borders.Left.Visible = true;

			// Responsible-person blocks for both sides. They are laid out like the signer block
			// above, but this method puts no data in them.
			row = footer.AddRow();
			row[0].AddParagraph("Ответственный за правильность оформления факта хозяйственной жизни");
			row[0].MergeRight = 5;
			row[7].AddParagraph("Ответственный за правильность оформления факта хозяйственной жизни");
			row[7].MergeRight = 4;

            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

           row = footer.AddRow();
            row[0].Borders.Bottom.Visible = true;
            row[2].Borders.Bottom.Visible = true;
            row[4].Borders.Bottom.Visible = true;

			row[7].Borders.Bottom.Visible = true;
			row[9].Borders.Bottom.Visible = true;
			row[11].Borders.Bottom.Visible = true;

			row[5].Borders.Right.Visible = true;
			row[6].Borders.Left.Visible = true;

			row = footer.AddRow();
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

			// Names of the economic subjects: the seller caption spans columns 0 to 4 and the
			// buyer caption spans columns 7 to 11.
			row = footer.AddRow();
			row[0].AddParagraph("Наименование экономического субъекта – составителя документа (в т.ч. комиссионера / агента)");
			row[0].MergeRight = 4;
            row[7].AddParagraph("Наименование экономического субъекта – составителя документа");
            row[7].MergeRight = 4;

            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;


			row = footer.AddRow();
			row[0].AddParagraph();
			row[0].MergeRight = 4;
			row[0].Borders.Bottom.Visible = true;
            paragraph.Format.Alignment = ParagraphAlignment.Center;
			// The name is passed to string.Format as an argument, so braces print as they are.
			paragraph = row[0].AddParagraph(string.Format("{0}", korschf.Document.OrgNameSfaktCreator));
			paragraph.Format.Alignment = ParagraphAlignment.Center;
			// The buyer's organisation name is printed only when a buyer part exists. Otherwise
			// the cell keeps just its empty paragraph and its bottom line.
			if (part2 != null)
			{
				paragraph = row[7].AddParagraph(string.Format("{0}", part2.Buyer.OrgNameDocExchCreator));
				paragraph.Format.Alignment = ParagraphAlignment.Center;
			}
			row[7].AddParagraph();
			row[7].MergeRight = 4;
			row[7].Borders.Bottom.Visible = true;
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;

			// Hint text under both name lines, with each hint spanning five columns.
			row = footer.AddRow();
            row[5].Borders.Right.Visible = true;
            row[6].Borders.Left.Visible = true;
			cell = row.Cells[0];
			paragraph = cell.AddParagraph();
			row[0].MergeRight = 4;
			paragraph.Style = "Sign";
			paragraph.Format.Alignment = ParagraphAlignment.Center;
			paragraph.AddText("(может не заполняться при проставлении печати в М.П., может быть указан ИНН / КПП)");
			cell = row.Cells[7];
			paragraph = cell.AddParagraph();
			row[7].MergeRight = 4;
			paragraph.Style = "Sign";
			paragraph.Format.Alignment = ParagraphAlignment.Center;
			paragraph.AddText("(может не заполняться при проставлении печати в М.П., может быть указан ИНН / КПП)");

			// Marks for the stamp place on both sides. This row does not draw the middle divider.
			row = footer.AddRow();
			row[0].AddParagraph("М.П.");
			row[0].MergeRight = 4;
			row[7].AddParagraph("М.П.");
			row[7].MergeRight = 4;

			// Adds a free paragraph to the section after the footer table. It renders below the
			// whole footer, even though one more footer row is added after this call.
			paragraph = FillInfoAboutAction(section, paragraph);

			// The last footer row holds the signature stamps. The seller's stamp starts at column
			// 3 and the buyer's at column 10, each spanning two columns. A missing signature
			// leaves its cells empty and unboxed.
			row = footer.AddRow();

			int cellNum = 3;
			SetSignStamp(row, cellNum, pkcs7SignPart1, true);
			cellNum = 10;
			SetSignStamp(row, cellNum, pkcs7SignPart2, false);
		}

		/// <summary>
		/// Draws one stamp by merging the cell with its right neighbour, boxing it and reading name
		/// and certificate data from the signature. isPart1 picks which XML part the data is
		/// compared with. When no SignData comes back, the boxed cell gets a paragraph built from a
		/// null text.
		/// </summary>
		private void SetSignStamp(Row row, int columnNum, SignedCms pkcs7SignPart, bool isPart1)
		{
			if (pkcs7SignPart == null) return;

			row[columnNum].MergeRight = 1;
			row[columnNum].Borders.Visible = true;
			SignData signRectangle = GetSignerNameAndTitle(pkcs7SignPart);
			string text = null;
			if (signRectangle != null)
			{
				if (isPart1)
				{
					text = FillSignerPart1(row, signRectangle, columnNum);
				}
				else
				{
					text = FillSignerPart2(row, signRectangle, columnNum);
				}
			}
            // The stamp text uses the 6 pt Sign style and is centered. A mismatch only changes the
            // cell shading; the text is built the same way either way.
            Paragraph paragraph = row[columnNum].AddParagraph(text);
            paragraph.Style = "Sign";
            paragraph.Format.Alignment = ParagraphAlignment.Center;
		}

		/// <summary>
		/// Prints the FileId and the non-blank TextInfos values of InfoAboutAction1 into one new
		/// section paragraph that starts with a line break. Values are joined with no separator, so
		/// "A" and "B" print as "AB". When InfoAboutAction1 is null, nothing is added and the given
		/// paragraph is returned unchanged.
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
			if (korschf.Document.KorSFaktInfo.InfoAboutAction1.TextInfos == null)
				return paragraph;
			foreach (var textInfo in korschf.Document.KorSFaktInfo.InfoAboutAction1.TextInfos)
			{
				if (string.IsNullOrWhiteSpace(textInfo.Value))
				{
					continue;
				}
				paragraph.AddText(textInfo.Value);
			}
			return paragraph;
		}

		/// <summary>
		/// Compares the signature data with the first signer of the seller part and builds the
		/// stamp text. A legal-entity signer is checked by full name only. An individual
		/// entrepreneur is also checked by INN and by OGRN against GosRegRekvizits. Any failed
		/// check shades the cell pink. With no signers, nothing is compared and the cell stays
		/// unshaded.
		/// </summary>
		private string FillSignerPart1(Row row, SignData signRectangle, int columnNum)
		{
			bool isSignerInfoMatched = true;
			string title = string.Empty;
            string inn = null;
			string ogrn = null;
			string text = null;
			if (korschf.Document.Signers != null && korschf.Document.Signers.Length > 0)
			{
				var signerPart1 = korschf.Document.Signers[0];
				if (signerPart1.Item is SignerUL)
				{
					SignerUL sulPart1 = (SignerUL)signerPart1.Item;
					string sulPart1Name = sulPart1.FIO == null ? null : sulPart1.FIO.LastName + " " + sulPart1.FIO.FirstName + " " + sulPart1.FIO.SecondName;
					// Names are compared case-insensitively in the form "Last First Second". A
					// null FIO gives a null name, which equals only a null signature name.
					if (!string.Equals(signRectangle.Name, sulPart1Name, StringComparison.OrdinalIgnoreCase)) isSignerInfoMatched = false;
					inn = sulPart1.INN;
					title = sulPart1.Title + "\r\n";
				}
				else if (signerPart1.Item is IndividualBusinessmanInfo)
				{
					IndividualBusinessmanInfo signerPart1ItemIB = (IndividualBusinessmanInfo)signerPart1.Item;
					string signerPart1ItemIBName = signerPart1ItemIB.FIO == null ? null : signerPart1ItemIB.FIO.LastName + " " + signerPart1ItemIB.FIO.FirstName + " " + signerPart1ItemIB.FIO.SecondName;
					if (!string.Equals(signRectangle.Name, signerPart1ItemIBName, StringComparison.OrdinalIgnoreCase)) isSignerInfoMatched = false;
					// The INN matches when both sides are equal or when either side is the other
					// with "00" in front, so "001234567890" and "1234567890" pass.
					if (!string.Equals(signRectangle.INN, signerPart1ItemIB.INN, StringComparison.OrdinalIgnoreCase)
						&& !string.Equals(signRectangle.INN, "00" + signerPart1ItemIB.INN, StringComparison.OrdinalIgnoreCase)
						&& !string.Equals("00" + signRectangle.INN, signerPart1ItemIB.INN, StringComparison.OrdinalIgnoreCase)) isSignerInfoMatched = false;
					if (!string.Equals(signRectangle.Ogrn, signerPart1ItemIB.GosRegRekvizits, StringComparison.OrdinalIgnoreCase)) isSignerInfoMatched = false;
					inn = signerPart1ItemIB.INN;
					// The OGRN line shows the value from the signature, not the one from the XML.
					ogrn = "ОГРН: " + signRectangle.Ogrn + "\r\n";
				}
			}

			// Brings the printed INN into the XML's form. A signature INN of "001234567890" with
			// an XML INN of "1234567890" prints "1234567890", and the reverse case adds the "00".
			// This changes signRectangle.INN itself.
			if (string.Equals(signRectangle.INN, "00" + inn, StringComparison.OrdinalIgnoreCase)) { signRectangle.INN = signRectangle.INN.Remove(0, 2); }
			else if (string.Equals("00" + signRectangle.INN, inn, StringComparison.OrdinalIgnoreCase)) { signRectangle.INN = "00" + signRectangle.INN; }

			// The stamp text has these lines: name, date, the title line (legal entity only), the
			// OGRN line (entrepreneur only), INN, serial number and a fixed closing line.
			text = signRectangle.Name + "\r\n" + signRectangle.Date + "\r\n" + title + ogrn + "ИНН: " + signRectangle.INN +
			"\r\nS/N: " + signRectangle.CertificateNumber + "\r\nЭлектронная подпись верна";
			if (!isSignerInfoMatched) row[columnNum].Shading.Color = Colors.LightPink;
			return text;
		}

		/// <summary>
		/// Runs the same checks and builds the same text as FillSignerPart1, but against the first
		/// buyer signer in part2, which uses the buyer schema's own signer types. part2 and its
		/// Buyer must be non-null here; SetSignStamp reaches this method only when a second
		/// signature is present.
		/// </summary>
		private string FillSignerPart2(Row row, SignData signRectangle, int columnNum)
		{
			bool isSignerInfoMatched = true;
			string title = string.Empty;
			string inn = null;
			string ogrn = null;
			string text = null;
			if (part2.Buyer.Signer != null && part2.Buyer.Signer.Length > 0)
			{
				var signerPart1 = part2.Buyer.Signer[0];
				if (signerPart1.Item is ON_NKORSCHFDOPPOK.v5_01.SignerUL)
				{
                    ON_NKORSCHFDOPPOK.v5_01.SignerUL sulPart1 = (ON_NKORSCHFDOPPOK.v5_01.SignerUL)signerPart1.Item;
					string sulPart1Name = sulPart1.FIO == null ? null : sulPart1.FIO.LastName + " " + sulPart1.FIO.FirstName + " " + sulPart1.FIO.SecondName;
					if (!string.Equals(signRectangle.Name, sulPart1Name, StringComparison.OrdinalIgnoreCase)) isSignerInfoMatched = false;
					inn = sulPart1.INN;
					title = sulPart1.Title + "\r\n";
				}
				else if (signerPart1.Item is ON_NKORSCHFDOPPOK.v5_01.SignerIndividualBusinessman)
				{
                    ON_NKORSCHFDOPPOK.v5_01.SignerIndividualBusinessman signerPart1ItemIB = (ON_NKORSCHFDOPPOK.v5_01.SignerIndividualBusinessman)signerPart1.Item;
					string signerPart1ItemIBName = signerPart1ItemIB.FIO == null ? null : signerPart1ItemIB.FIO.LastName + " " + signerPart1ItemIB.FIO.FirstName + " " + signerPart1ItemIB.FIO.SecondName;
					if (!string.Equals(signRectangle.Name, signerPart1ItemIBName, StringComparison.OrdinalIgnoreCase)) isSignerInfoMatched = false;
					if (!string.Equals(signRectangle.INN, signerPart1ItemIB.INN, StringComparison.OrdinalIgnoreCase)
						&& !string.Equals(signRectangle.INN, "00" + signerPart1ItemIB.INN, StringComparison.OrdinalIgnoreCase)
						&& !string.Equals("00" + signRectangle.INN, signerPart1ItemIB.INN, StringComparison.OrdinalIgnoreCase)) isSignerInfoMatched = false;
					if (!string.Equals(signRectangle.Ogrn, signerPart1ItemIB.GosRegRekvizits, StringComparison.OrdinalIgnoreCase)) isSignerInfoMatched = false;
					inn = signerPart1ItemIB.INN;
					ogrn = "ОГРН: " + signRectangle.Ogrn + "\r\n";
				}
			}

			// Same INN normalization as for the seller stamp, applied to the buyer signer's INN.
			if (string.Equals(signRectangle.INN, "00" + inn, StringComparison.OrdinalIgnoreCase)) { signRectangle.INN = signRectangle.INN.Remove(0, 2); }
			else if (string.Equals("00" + signRectangle.INN, inn, StringComparison.OrdinalIgnoreCase)) { signRectangle.INN = "00" + signRectangle.INN; }

			text = signRectangle.Name + "\r\n" + signRectangle.Date + "\r\n" + title + ogrn + "ИНН: " + signRectangle.INN +
			"\r\nS/N: " + signRectangle.CertificateNumber + "\r\nЭлектронная подпись верна";
			if (!isSignerInfoMatched) row[columnNum].Shading.Color = Colors.LightPink;
			return text;
		}

		private void IsPrepaid()
		{
			foreach (var good in korschf.Document.KorSfaktTableInfo.GoodInfos)
			{
			}
		}

		/// <summary>
		/// Fills the title and header rows first, then the goods grid. For each good it adds four
		/// rows and writes each column across them. The sums s5_1 and s5_2 collect the increases
		/// and decreases of cost with tax, and they decide how zero VAT totals print in the total
		/// rows.
		/// </summary>
		private void FillContent()
		{
			IsPrepaid();
			FillRows1_1a();
			FillRows2_7();
			Row row = null;
			// One OKEI lookup is shared by all goods for unit names.
			var okei = new OKEI();

			decimal s8_1 = 0,
					s8_2 = 0,
			   		s10 = 0,
			   		s5_1 = 0,
			   		s5_2 = 0;


			foreach (var goodInfo in korschf.Document.KorSfaktTableInfo.GoodInfos)
			{
				// Row А (before) opens the group, and its number, code and name cells merge down
				// over all four rows. Rows Б, В and Г follow in that order, so row2 is the after
				// row, row3 the increase row and row4 the decrease row.
				row = table.AddRow();
				row.VerticalAlignment = VerticalAlignment.Center;
				row[0].AddParagraph(NullToEmptyString(goodInfo.RowNumber));
				row[0].MergeDown = 3;
				row[1].MergeDown = 3;
				row[2].AddParagraph(NullToEmptyString(goodInfo.Name));
				row[2].MergeDown = 3;
				row[3].AddParagraph("А (до изменения)");
				var row2 = table.AddRow();
				row2[3].AddParagraph("Б (после изменения)");
				var row3 = table.AddRow();
				row3[3].AddParagraph("В (увеличение)");
				var row4 = table.AddRow();
				row4[3].AddParagraph("Г (уменьшение)");

				// Row А takes the unit code before the change, row Б the code after it.
				row[4].AddParagraph(NullToEmptyString(goodInfo.UnitCodeBefore));
				row2[4].AddParagraph(NullToEmptyString(goodInfo.UnitCodeAfter));
				row4[4].AddParagraph("X");
				row3[4].AddParagraph("X");
				// When a unit code is present, its national symbol is printed from OKEI. When no
				// code is present, "-" is printed.
				if (!string.IsNullOrEmpty(goodInfo.UnitCodeBefore))
					row[5].AddParagraph(okei.GetUnitName(goodInfo.UnitCodeBefore));
				else
					row[5].AddParagraph(NullToEmptyString(goodInfo.UnitCodeBefore));
				if (!string.IsNullOrEmpty(goodInfo.UnitCodeAfter))
					row2[5].AddParagraph(okei.GetUnitName(goodInfo.UnitCodeAfter));
				else
					row2[5].AddParagraph(NullToEmptyString(goodInfo.UnitCodeAfter));
				row4[5].AddParagraph("X");
				row3[5].AddParagraph("X");

				// A zero count, before or after, prints "-".
				row[6].AddParagraph(NullToEmptyDecimal(goodInfo.CountBefore));
				row2[6].AddParagraph(NullToEmptyDecimal(goodInfo.CountAfter));
				// The difference is after minus before. A positive result goes into row В, a
				// negative one is negated into row Г, and zero puts "X" in both. For example,
				// before 7 and after 10 writes 3 in В.
				decimal difCountGoodBeforeAfter = Difference(goodInfo.CountAfter, goodInfo.CountBefore);
				if (difCountGoodBeforeAfter == 0)
				{
					row3[6].AddParagraph("X");
					row4[6].AddParagraph("X");
				}
				else if (difCountGoodBeforeAfter > 0)
				{
					row3[6].AddParagraph(NullToEmptyDecimal(difCountGoodBeforeAfter));
					row4[6].AddParagraph("X");
				}
				else
				{
					row3[6].AddParagraph("X");
					row4[6].AddParagraph(NullToEmptyDecimal(difCountGoodBeforeAfter * (-1)));
				}

				// The unit price has only before and after values, so its change rows carry "X". A
				// zero price prints "-".
				row[7].AddParagraph(NullToEmptyDecimalTwoDigitals(goodInfo.CostBefore));
				row2[7].AddParagraph(NullToEmptyDecimalTwoDigitals(goodInfo.CostAfter));
				row3[7].AddParagraph("X");
				row4[7].AddParagraph("X");
				// Cost without tax: before and after print "0.00" when zero, while the increase
				// and decrease print "-" when zero. A good without this block leaves all four
				// cells empty.
				var g6 = goodInfo.SummWithoutTaxes;
				if (g6 != null)
				{
					row[8].AddParagraph(ZeroIfNull(g6.CostBeforeChange));
					row2[8].AddParagraph(ZeroIfNull(g6.CostAfterChange));
					row3[8].AddParagraph(NullToEmptyDecimalTwoDigitals(g6.CostIncrease));
					row4[8].AddParagraph(NullToEmptyDecimalTwoDigitals(g6.CostDecrease));
				}
				// The excise change goes to one row. If both before and after are marked as
				// without excise, both change rows get "X". Otherwise ExciseOther's element name
				// picks row В or Г, and the other row stays empty. This test must run before the
				// lines below replace the markers with 0.
				if (goodInfo.ExciseBefore.Item is SummWithoutExcise && goodInfo.ExciseAfter.Item is SummWithoutExcise)
				{
					row3[9].AddParagraph("X");
					row4[9].AddParagraph("X");
				}
				else if (goodInfo.ExciseOther.ItemElementName == ItemChoiceType.CostIncrease)
				{
					row3[9].AddParagraph(DecimalToString((decimal)goodInfo.ExciseOther.Item));
				}
				else if (goodInfo.ExciseOther.ItemElementName == ItemChoiceType.CostDecrease)
				{
					row4[9].AddParagraph(DecimalToString((decimal)goodInfo.ExciseOther.Item));
				}
				// A without-excise marker prints its text and is then replaced by 0 in the
				// deserialized model itself, so any code reading Item afterwards sees a decimal.
				if (goodInfo.ExciseBefore.Item is SummWithoutExcise)
				{
					row[9].AddParagraph("без акциза");
					goodInfo.ExciseBefore.Item = 0M;
				}
				else
					row[9].AddParagraph(NullToEmptyDecimal((decimal)goodInfo.ExciseBefore.Item));
				if (goodInfo.ExciseAfter.Item is SummWithoutExcise)
				{
					row2[9].AddParagraph("без акциза");
					goodInfo.ExciseAfter.Item = 0M;
				}
				else
					row2[9].AddParagraph(NullToEmptyDecimal((decimal)goodInfo.ExciseAfter.Item));

				// Tax rate text for before and after. A rate with no mapping prints nothing.
				row[10].AddParagraph(TaxRateValueToString(goodInfo.TaxRateBefore));
				row2[10].AddParagraph(TaxRateValueToString(goodInfo.TaxRateAfter));
				row4[10].AddParagraph("X");
				row3[10].AddParagraph("X");

				// Tax sum before and after. A no-VAT marker prints "0.00" and is overwritten with
				// 0 in the model, and a missing block leaves the cell empty.
				if (goodInfo.TaxSummBefore != null)
				{
					if (goodInfo.TaxSummBefore.Item is VatWithoutValue)
					{
						row[11].AddParagraph(DecimalTwoDigitals(0));
						goodInfo.TaxSummBefore.Item = 0M;
					}
					else
					{
						row[11].AddParagraph(DecimalTwoDigitals((decimal)goodInfo.TaxSummBefore.Item));
					}
				}
				if (goodInfo.TaxSummAfter != null)
				{
					if (goodInfo.TaxSummAfter.Item is VatWithoutValue)
					{
						row2[11].AddParagraph(DecimalTwoDigitals(0));
						goodInfo.TaxSummAfter.Item = 0M;
					}
					else
					{
						row2[11].AddParagraph(DecimalTwoDigitals((decimal)goodInfo.TaxSummAfter.Item));
					}
				}

				// A good without CostWithVAT gets "-" for both values.
				string nCostTotalIncrease = goodInfo.CostWithVAT == null ? "-" : NullToEmptyDecimalTwoDigitals(goodInfo.CostWithVAT.CostIncrease);
				string nCostTotalDecrease = goodInfo.CostWithVAT == null ? "-" : NullToEmptyDecimalTwoDigitals(goodInfo.CostWithVAT.CostDecrease);

				// Cost with tax fills column 12 on all four rows. Only here do the increase and
				// decrease add to s5_1 and s5_2, including zero values.
				if (goodInfo.CostWithVAT != null)
				{
					row[12].AddParagraph(ZeroIfNull(goodInfo.CostWithVAT.CostBeforeChange));
					row2[12].AddParagraph(ZeroIfNull(goodInfo.CostWithVAT.CostAfterChange));
					row3[12].AddParagraph(nCostTotalIncrease);
					row4[12].AddParagraph(nCostTotalDecrease);

					s5_1 += goodInfo.CostWithVAT.CostIncrease;
					s5_2 += goodInfo.CostWithVAT.CostDecrease;
				}
				// The tax difference goes to the row its element name picks. The opposite row
				// shows "-" when the matching cost-with-tax change is absent or zero, and "0.00"
				// otherwise. For example, an increase with a cost decrease of 0 prints the
				// difference in В and "-" in Г.
				if (goodInfo.TaxDifference.ItemElementName == ItemChoiceType.CostIncrease)
				{
					row3[11].AddParagraph(NullToEmptyDecimalTwoDigitals((decimal)goodInfo.TaxDifference.Item));
					row4[11].AddParagraph(TaxCompareTotalCost(nCostTotalDecrease));
				}
				else
				{
					row3[11].AddParagraph(TaxCompareTotalCost(nCostTotalIncrease));
					row4[11].AddParagraph(NullToEmptyDecimalTwoDigitals((decimal)goodInfo.TaxDifference.Item));
				}

				// Traceability entries fill column 18: before counts in А, after counts in Б,
				// increases in В and decreases in Г, with each list joined by ", ". Before and
				// after counts print as plain decimals. Changes print with two decimals, and a
				// zero change prints "-".
				if (goodInfo.GoodTraceabilities != null)
				{
					var s14list = new List<string>();
					var s16list = new List<string>();
					var s17list = new List<string>();
					var s18list = new List<string>();
					foreach (GoodTraceability goodTraceability in goodInfo.GoodTraceabilities)
					{
						s17list.Add(DecimalToString(goodTraceability.ChangeCountGood.CountBefore));
						s18list.Add(DecimalToString(goodTraceability.ChangeCountGood.CountAfter));
						if (goodTraceability.ChangeCountGood.ItemElementName == ItemChoiceType1.CountIncrease)
						{
							s14list.Add(NullToEmptyDecimalTwoDigitals((decimal)goodTraceability.ChangeCountGood.Item));
						}
						else if (goodTraceability.ChangeCountGood.ItemElementName == ItemChoiceType1.CountDecrease)
						{
							s16list.Add(NullToEmptyDecimalTwoDigitals((decimal)goodTraceability.ChangeCountGood.Item));
						}
					}
				    row[18].AddParagraph(StringArrayToString(s17list.ToArray()));
					row2[18].AddParagraph(StringArrayToString(s18list.ToArray()));
					row3[18].AddParagraph(StringArrayToString(s14list.ToArray()));
					row4[18].AddParagraph(StringArrayToString(s16list.ToArray()));
				}
				// These "X" marks are always added. Column 18 of rows В and Г holds the joined
				// traced quantity changes instead.
				row3[13].AddParagraph("X");
				row3[14].AddParagraph("X");
				row3[15].AddParagraph("X");
				row3[16].AddParagraph("X");
				row3[17].AddParagraph("X");
				row4[13].AddParagraph("X");
				row4[14].AddParagraph("X");
				row4[15].AddParagraph("X");
				row4[16].AddParagraph("X");
				row4[17].AddParagraph("X");
			}

			// Totals row for increases. Its label spans columns 2 to 7. Column 8 takes the total
			// cost without tax and prints "-" when the total block is missing or zero.
			row = table.AddRow();
			row.VerticalAlignment = VerticalAlignment.Center;
			row[0].MergeRight = 1;
			row[2].MergeRight = 5;
			row[2].AddParagraph("Всего увеличение (сумма строк В)");
			row[2].Format.Alignment = ParagraphAlignment.Right;
			if (korschf.Document.KorSfaktTableInfo.TotalIncrease == null)
				row[8].AddParagraph(NullToEmptyDecimalTwoDigitals(0));
			else
				row[8].AddParagraph(NullToEmptyDecimalTwoDigitals(korschf.Document.KorSfaktTableInfo.TotalIncrease.CostWithoutTax));
			row[9].AddParagraph(NullToEmptyDecimalCrois(s8_1));
			row[10].AddParagraph(NullToEmptyDecimalCrois(s10));
			// When the summed cost-with-tax increase is positive, the VAT total prints a zero as
			// "0.00"; otherwise a zero VAT total prints "-". Both paths print "-" for a missing
			// total or a no-VAT marker.
			if (s5_1 > 0)
				row[11].AddParagraph(DecimalTwoDigitalsVATIncrease(korschf.Document.KorSfaktTableInfo.TotalIncrease));
			else
				row[11].AddParagraph(NullToEmptyDecimalTwoDigitalsVATTotalIncrease(korschf.Document.KorSfaktTableInfo.TotalIncrease));
			// Total cost with tax; zero or missing prints "-".
			row[12].AddParagraph(NullToEmptyDecimalTwoDigitalsIncrease(korschf.Document.KorSfaktTableInfo.TotalIncrease));
			row[13].AddParagraph("X");
			row[14].AddParagraph("X");
			row[15].AddParagraph("X");
			row[16].AddParagraph("X");
			row[17].AddParagraph("X");

			// The decrease totals row mirrors the increase row, using TotalDecrease and s5_2.
			row = table.AddRow();
			row.VerticalAlignment = VerticalAlignment.Center;
			row[0].MergeRight = 1;
			row[2].MergeRight = 5;
			row[2].AddParagraph("Всего уменьшение (сумма строк Г)");
			row[2].Format.Alignment = ParagraphAlignment.Right;

			if (korschf.Document.KorSfaktTableInfo.TotalDecrease == null)
				row[8].AddParagraph(NullToEmptyDecimalTwoDigitals(0));
			else
				row[8].AddParagraph(NullToEmptyDecimalTwoDigitals(korschf.Document.KorSfaktTableInfo.TotalDecrease.CostWithoutTax));
			row[9].AddParagraph(NullToEmptyDecimalCrois(s8_2));
			row[10].AddParagraph(NullToEmptyDecimalCrois(s10));
			if (s5_2 > 0)
				row[11].AddParagraph(DecimalTwoDigitalsVATDecrease(korschf.Document.KorSfaktTableInfo.TotalDecrease));
			else
				row[11].AddParagraph(NullToEmptyDecimalTwoDigitalsVATTotalDecrease(korschf.Document.KorSfaktTableInfo.TotalDecrease));
			row[12].AddParagraph(NullToEmptyDecimalTwoDigitalsDecrease(korschf.Document.KorSfaktTableInfo.TotalDecrease));
			row[13].AddParagraph("X");
			row[14].AddParagraph("X");
			row[15].AddParagraph("X");
			row[16].AddParagraph("X");
			row[17].AddParagraph("X");
		}

		/// <summary>
		/// Returns num1 minus num2. Callers pass the after value first.
		/// </summary>
		private decimal Difference(decimal num1, decimal num2)
		{
			return num1 - num2;
		}

		/// <summary>
		/// Writes the title lines into the middle column of the title table. Row 0 gets the number
		/// and date of the corrective invoice and of its correction, and row 1 gets the referenced
		/// invoices. A missing number or date of the corrective invoice prints "-".
		/// </summary>
		private void FillRows1_1a()
		{
			string numInvoice = NullToEmptyString(korschf.Document.KorSFaktInfo.Number);
			string dateInvoice = NullToEmptyString(korschf.Document.KorSFaktInfo.Date);
			string correctionInvoiceNumber = null, correctionInvoiceDate = null;
			// With no correction of this corrective invoice, both fields print "-". When a
			// correction exists, its number and date are used as they are, so a null value prints
			// empty.
			if (korschf.Document.KorSFaktInfo.CorrectiveKorSfaktInfo == null)
			{
				correctionInvoiceNumber = correctionInvoiceDate = "-";
			}
			else
			{
				correctionInvoiceNumber = korschf.Document.KorSFaktInfo.CorrectiveKorSfaktInfo.Number;
				correctionInvoiceDate = korschf.Document.KorSFaktInfo.CorrectiveKorSfaktInfo.Date;
			}
			// The no-break space keeps the word before "№" on the same line as the sign.
			upd.Rows[0].Cells[1].AddParagraph(string.Format("Корректировочный счет-фактура\u00A0№ {0} от {1}, исправление корректировочного счета-фактуры № {2} от {3}", numInvoice, dateInvoice, correctionInvoiceNumber, correctionInvoiceDate));

			// Each referenced invoice gives one paragraph when it has no corrections, and one
			// paragraph per correction otherwise. For example, two invoices, one of them with two
			// corrections, give three paragraphs. With no invoice list, row 1 stays empty.
			var sfaktInfos = korschf.Document.KorSFaktInfo.SFaktInfos;
			if (sfaktInfos == null) return;
			foreach (var sfaktInfo in sfaktInfos)
			{
                var correctiveSfaktInfos = sfaktInfo.CorrectiveSFaktInfos;
				if (correctiveSfaktInfos == null) {
					upd.Rows[1].Cells[1].AddParagraph(string.Format("К счету-фактуре (счетам-фактурам) № {0} от {1} с учетом исправления № {2} от {3}", sfaktInfo.Number, sfaktInfo.Date, "-", "-"));
				}
                else {
					foreach (var correctiveInfo in correctiveSfaktInfos)
                    {
                        upd.Rows[1].Cells[1].AddParagraph(string.Format("К счету-фактуре (счетам-фактурам) № {0} от {1} с учетом исправления № {2} от {3}", sfaktInfo.Number, sfaktInfo.Date, correctiveInfo.Number, correctiveInfo.Date));
                    }
                }
			}
		}

		// блоки 2 - 7
		private void FillRows2_7()
		{
			// Fills the header's only row. The left side holds the status and its legend; the
			// right side holds the seller, buyer and currency lines, numbered 1 to 7 in the
			// trailing comments.
			Row row = header.AddRow();
			Paragraph paragraph = null;

			string orgSellerName = string.Empty;
			string orgSellerAddress = string.Empty;
			string sellerInnkpp = string.Empty;

			// Seller and buyer texts start empty and print "-" when their block or a field is
			// missing.
			if (korschf.Document.KorSFaktInfo.SellerInfo != null)
			{
				GetSellerRecipientInfo(korschf.Document.KorSFaktInfo.SellerInfo,
					out orgSellerName, out orgSellerAddress, out sellerInnkpp);
			}

			string orgBuyerName = string.Empty;
			string orgBuyerAddress = string.Empty;
			string buyerInnkpp = string.Empty;

			if (korschf.Document.KorSFaktInfo.BuyerInfo != null)
			{
				GetSellerRecipientInfo(korschf.Document.KorSFaktInfo.BuyerInfo,
					out orgBuyerName, out orgBuyerAddress, out buyerInnkpp);
			}
			string okvValue = string.Empty;
			OKV okv = new OKV();
			// Currency shows the OKV lookup name, a comma and the raw code. The comma appears even
			// when the lookup returns an empty name.
			okvValue = okv.GetCurrencyName(korschf.Document.KorSFaktInfo.OKV) + ", " + korschf.Document.KorSFaktInfo.OKV;

			paragraph = row.Cells[0].AddParagraph();
			paragraph.AddLineBreak();
			paragraph.AddLineBreak();
			// The status text is taken from the Function enum's name through
			// Utils.GetDocumentStatus.
			paragraph = row.Cells[0].AddParagraph(string.Format("Статус: {0}", Utils.GetDocumentStatus(korschf.Document.Function.ToString())));
			paragraph.AddLineBreak();
			paragraph.AddLineBreak();
			Cell cell = row.Cells[0];
			paragraph = cell.AddParagraph();
			paragraph.Style = "Sign";
			paragraph.AddText("1 — корректировочный счет-фактура и соглашение (уведомление)");
			paragraph.AddLineBreak();
			paragraph.AddText("2 — соглашение (уведомление)");
			string govContractId = korschf.Document.KorSFaktInfo.AdditionalInfoAboutAction == null ? null : korschf.Document.KorSFaktInfo.AdditionalInfoAboutAction.GosContractId;
			paragraph = row[1].AddParagraph();
			paragraph.Style = "Normal";
			row[0].Borders.Right.Visible = true;
			paragraph.AddText(string.Format("Продавец: {0}", NullToEmptyString(orgSellerName)));//1
			paragraph.AddLineBreak();
			paragraph.AddText(string.Format("Адрес: {0}", NullToEmptyString(orgSellerAddress)));//2
			paragraph.AddLineBreak();
			paragraph.AddText(string.Format("ИНН/КПП продавца: {0}", NullToEmptyString(sellerInnkpp)));//3
			paragraph.AddLineBreak();
			paragraph.AddText(string.Format("Покупатель: {0}", NullToEmptyString(orgBuyerName)));//4
			paragraph.AddLineBreak();
			paragraph.AddText(string.Format("Адрес: {0}", NullToEmptyString(orgBuyerAddress)));//5
			paragraph.AddLineBreak();
			paragraph.AddText(string.Format("ИНН/КПП покупателя: {0}", NullToEmptyString(buyerInnkpp)));//6
			paragraph.AddLineBreak();
			paragraph.AddText(string.Format("Валюта: наименование, код: {0}", NullToEmptyString(okvValue)));//7
			paragraph.AddLineBreak();
			// The contract identifier line appears only when the invoice date parses and falls on
			// or after a fixed cutoff date. A date that fails to parse hides the line. TryParse
			// uses the current culture.
			if (DateTime.TryParse(korschf.Document.KorSFaktInfo.Date, out var date) && DateTime.Compare(date, new DateTime(2017, 7, 1)) >= 0)
			{
				paragraph.AddText(string.Format("Идентификатор государственного контракта, договора (соглашения): {0}", NullToEmptyString(govContractId)));
				paragraph.AddLineBreak();
			}
			paragraph.AddLineBreak();
		}

		/// <summary>
		/// Fills name, address and INN/KPP from a party block. Each output starts empty and stays
		/// empty when its source is absent. An entrepreneur gives "Last First Second" and the INN
		/// alone; a legal entity gives its full name and "INN/KPP", or only the INN when KPP is
		/// empty.
		/// </summary>
		private void GetSellerRecipientInfo(Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPR.v5_01.EdoMember sr,
			out string name, out string addr, out string innkpp)
		{
			name = string.Empty;
			addr = string.Empty;
			innkpp = string.Empty;
			if (sr.MemberIndentityInfo != null)
			{
				if (sr.MemberIndentityInfo.Item is IndividualBusinessmanInfo)
				{
					IndividualBusinessmanInfo ibShipper = (IndividualBusinessmanInfo)sr.MemberIndentityInfo.Item;
					if (ibShipper.FIO != null)
					{
						name = string.Format("{0} {1} {2}", ibShipper.FIO.LastName, ibShipper.FIO.FirstName, ibShipper.FIO.SecondName);
					}
					innkpp = string.IsNullOrEmpty(ibShipper.INN) ? string.Empty : ibShipper.INN;
				}
				else if (sr.MemberIndentityInfo.Item is EdoMemberUL)
				{
					EdoMemberUL ulPerson = (EdoMemberUL)sr.MemberIndentityInfo.Item;
					name = ulPerson.FullName;
					// When the INN is empty, innkpp stays empty even if a KPP is present.
					if (!string.IsNullOrEmpty(ulPerson.INN) && !string.IsNullOrEmpty(ulPerson.KPP))
						innkpp = string.Format("{0}/{1}", ulPerson.INN, ulPerson.KPP);
					else if (!string.IsNullOrEmpty(ulPerson.INN) && string.IsNullOrEmpty(ulPerson.KPP))
					{
						innkpp = ulPerson.INN;
					}
				}
			}

			// The address is built independently of the identity block, so either one can be
			// present without the other.
			if (sr.Address != null)
			{
				addr = GetAddressString(sr.Address);
			}
		}

		/// <summary>
		/// Returns free-text addresses as stored. Russian structured addresses are built as a
		/// comma-separated list of the parts present, in this order: index, region, area, locality,
		/// city, street, house, building, quarter. Any other address type gives an empty string.
		/// </summary>
		private string GetAddressString(Address address)
		{
			if (address.Item is AddressInfo)
			{
				Nalog.ON_NKORSCHFDOPPR.v5_01.AddressInfo ai = (AddressInfo)address.Item;
				return ai.TextAddress;
			}
			else if (address.Item is RussianAddress)
			{
				RussianAddress raInfo = (RussianAddress)address.Item;
				StringBuilder info = new StringBuilder();

				// Each part goes through DashToEmptyString before the emptiness check, so any part
				// that call turns empty is skipped.
				if (!string.IsNullOrEmpty(DashToEmptyString(raInfo.Index)))
					info.AppendFormat("{0}, ", raInfo.Index);

				KSFNalog knl = new KSFNalog();

				// The region name comes from the KSFNalog lookup by code, and an empty name is
				// left out.
				var regionName = knl.GetRegionName(raInfo.RegionCode);
				if (!string.IsNullOrEmpty(regionName)) info.AppendFormat("{0}, ", regionName);

				if (!string.IsNullOrEmpty(DashToEmptyString(raInfo.Area))) info.AppendFormat("{0}, ", raInfo.Area);

				if (!string.IsNullOrEmpty(DashToEmptyString(raInfo.Locality))) info.AppendFormat("{0}, ", raInfo.Locality);

				// For these three region codes, the city is printed only when more than three
				// characters remain after removing the three city names below and the rest is not
				// just "город". Otherwise the region code is printed in its place. For example,
				// "г. Москва" leaves "г. " (3 characters), so the code is printed. An empty city
				// prints nothing.
				if (raInfo.RegionCode == "77" || raInfo.RegionCode == "78" || raInfo.RegionCode == "92")
				{
					if (!string.IsNullOrEmpty(raInfo.City))
					{
						string cityPart = raInfo.City.Replace("Москва", string.Empty).Replace("Санкт-Петербург", string.Empty).Replace("Севастополь", string.Empty);
						if (cityPart.Length > 3 && !string.Equals(cityPart.Trim(), "город", StringComparison.OrdinalIgnoreCase))
							info.AppendFormat("{0}, ", raInfo.City);
						else
							info.AppendFormat("{0}, ", raInfo.RegionCode);
					}
				}
				else
				{
					if (!string.IsNullOrEmpty(DashToEmptyString(raInfo.City)))
						info.AppendFormat("{0}, ", raInfo.City);
				}

				if (!string.IsNullOrEmpty(DashToEmptyString(raInfo.Street))) info.AppendFormat("{0}, ", raInfo.Street);

				if (!string.IsNullOrEmpty(DashToEmptyString(raInfo.House))) info.AppendFormat("{0}, ", raInfo.House);

				if (!string.IsNullOrEmpty(DashToEmptyString(raInfo.Building))) info.AppendFormat("{0}, ", raInfo.Building);

				// The quarter ends with a space rather than a comma, so Trim removes it.
				if (!string.IsNullOrEmpty(DashToEmptyString(raInfo.Quarter))) info.AppendFormat("{0} ", raInfo.Quarter);

				// Trim drops the trailing space, and then one trailing comma is cut, so "101000,
				// Area, " becomes "101000, Area".
				string result = info.ToString().Trim();
				if (!String.IsNullOrEmpty(result))
					if (result.EndsWith(","))
						return result.Substring(0, result.Length - 1);
				return result;
			}
			else
				return string.Empty;
		}

		private string GetShipperRecipientCompanyString(EdoMember sr)
		{
			string strAddr = string.Empty;
			string strCompany = string.Empty;

			if (sr.MemberIndentityInfo.Item is EdoMemberUL)
			{
				strCompany = ((EdoMemberUL)sr.MemberIndentityInfo.Item).FullName;
			}
			else if (sr.MemberIndentityInfo.Item is IndividualBusinessmanInfo)
			{
				strCompany = ((EdoMemberUL)sr.MemberIndentityInfo.Item).FullName;
			}
			else if (sr.MemberIndentityInfo.Item is EdoMemberForeign)
			{
				strCompany = ((EdoMemberForeign)sr.MemberIndentityInfo.Item).FullName;
			}

			if (sr.Address != null) strAddr = GetAddressString(sr.Address);

			if (string.IsNullOrEmpty(strCompany)) return strAddr;
			else if (string.IsNullOrEmpty(strAddr)) return strCompany;
			else return string.Format("{0}, {1}", strCompany, strAddr);
		}

		private string[] GetCountryShortName(string[] code)
		{
			string[] name = null;
			if (code != null && code.Length > 0)
			{
				OKSM oksm = new OKSM();
				name = new string[code.Length];
				for (int i = 0; i < code.Length; i++)
				{
					name[i] = oksm.GetShortName(code[i]);
				}
			}

			return name;
		}

		/// <summary>
		/// Joins the entries with ", " in order. A null or empty array gives an empty string, and
		/// ["1", "2", "3"] gives "1, 2, 3".
		/// </summary>
		private string StringArrayToString(string[] arr)
		{
			string str = string.Empty;
			if (arr != null && arr.Length != 0)
			{
				str = arr[0];
				for (int i = 1; i < arr.Length; i++)
				{
					str = string.Format("{0}, {1}", str, arr[i]);
				}
			}

			return str;
		}

		/// <summary>
		/// Maps the tax-rate enum to its printed form, a percentage or a fraction such as "20/120".
		/// The two Err values map to the no-VAT and tax-agent texts, and any other value returns an
		/// empty string.
		/// </summary>
		private string TaxRateValueToString(TaxRate tax)
		{
			string tr = string.Empty;
			switch (tax)
			{
				case TaxRate.T0: { tr = "0%"; break; }
				case TaxRate.T10: { tr = "10%"; break; }
				case TaxRate.T18: { tr = "18%"; break; }
				case TaxRate.T20: { tr = "20%"; break; }
				case TaxRate.T10110: { tr = "10/110"; break; }
				case TaxRate.T18118: { tr = "18/118"; break; }
				case TaxRate.T20120: { tr = "20/120"; break; }
				case TaxRate.Err: { tr = "без НДС"; break; }
				case TaxRate.Err1: { tr = "НДС исчисляется налоговым агентом"; break; }
			}

			return tr;
		}

		/// <summary>
		/// Null and empty strings print as "-".
		/// </summary>
		private string NullToEmptyString(string str)
		{
			return string.IsNullOrEmpty(str) ? "-" : str;
		}

		/// <summary>
		/// Zero prints as "-". Other values keep the decimal's own digits, so 2.500 stays "2.500".
		/// </summary>
		private string NullToEmptyDecimal(decimal str)
		{
			return str == 0 ? "-" : str.ToString();
		}

		/// <summary>
		/// Zero prints as "X", the mark used in cells where no value is expected.
		/// </summary>
		private string NullToEmptyDecimalCrois(decimal str)
		{
			return str == 0 ? "X" : str.ToString();
		}

		/// <summary>
		/// Plain ToString with the current culture. It is used for excise changes and traced
		/// counts.
		/// </summary>
		private string DecimalToString(decimal str)
		{
			return str.ToString();
		}

		/// <summary>
		/// Zero prints as "-", and other values print with exactly two decimals: 12.5 gives "12.50"
		/// with the current culture's separator.
		/// </summary>
		private string NullToEmptyDecimalTwoDigitals(decimal str)
		{
			return str == 0 ? "-" : string.Format("{0:0.00}", str);
		}

		private string NullToEmptyDecimalTwoDigitalsOrZero(decimal str, decimal summ)
		{
			return str == 0 ? summ == 0 ? "-" : "0.00" : string.Format("{0:0.00}", str);
		}

		/// <summary>
		/// Any value other than "-" turns into "0.00". This fills the tax-difference row opposite
		/// the row that holds the value.
		/// </summary>
		private string TaxCompareTotalCost(string summ)
		{
			return summ == "-" ? summ : "0.00";
		}

		/// <summary>
		/// Always prints two decimals, so zero gives "0.00".
		/// </summary>
		private string ZeroIfNull(decimal str)
		{
			return str == 0 ? "0.00" : string.Format("{0:0.00}", str);
		}

		/// <summary>
		/// Total cost with tax of the increase, or "-" when the block is missing or the cost is
		/// zero.
		/// </summary>
		private string NullToEmptyDecimalTwoDigitalsIncrease(TotalIncrease str)
		{
			if (str == null)
			{
				return "-";
			}
			return str.TotalCost == 0 ? "-" : string.Format("{0:0.00}", str.TotalCost);
		}

		/// <summary>
		/// Total cost with tax of the decrease, or "-" when the block is missing or the cost is
		/// zero.
		/// </summary>
		private string NullToEmptyDecimalTwoDigitalsDecrease(TotalDecrease str)
		{
			if (str == null)
			{
				return "-";
			}
			return str.TotalCost == 0 ? "-" : string.Format("{0:0.00}", str.TotalCost);
		}

		/// <summary>
		/// The decrease VAT total prints "-" when the block is missing, marked without VAT, or
		/// zero, and two decimals otherwise. Unless Item is the no-VAT marker, it must be a decimal
		/// for the cast.
		/// </summary>
		private string NullToEmptyDecimalTwoDigitalsVATTotalDecrease(TotalDecrease str)
		{
			if (str == null)
			{
				return "-";
			}
			if (str.VatSumm.Item is VatWithoutValue)
			{
				return "-";
			}
			return (decimal)str.VatSumm.Item == 0 ? "-" : string.Format("{0:0.00}", str.VatSumm.Item);
		}

		/// <summary>
		/// Increase VAT total with the same rules: "-" for a missing block, a no-VAT marker or
		/// zero, and two decimals otherwise.
		/// </summary>
		private string NullToEmptyDecimalTwoDigitalsVATTotalIncrease(TotalIncrease str)
		{
			if (str == null)
			{
				return "-";
			}
			if (str.VatSumm.Item is VatWithoutValue)
			{
				return "-";
			}
			return (decimal)str.VatSumm.Item == 0 ? "-" : string.Format("{0:0.00}", str.VatSumm.Item);
		}

		/// <summary>
		/// Two decimals with no zero replacement, so 0 gives "0.00".
		/// </summary>
		private string DecimalTwoDigitals(decimal str)
		{
			return string.Format("{0:0.00}", str);
		}

		/// <summary>
		/// Like the decrease VAT total helper, but a zero sum prints "0.00". FillContent uses it
		/// when the summed decrease is positive.
		/// </summary>
		private string DecimalTwoDigitalsVATDecrease(TotalDecrease str)
		{
			if (str == null)
			{
				return "-";
			}
			if (str.VatSumm.Item is VatWithoutValue)
			{
				return "-";
			}
			return string.Format("{0:0.00}", str.VatSumm.Item);
		}

		/// <summary>
		/// Like the increase VAT total helper, but a zero sum prints "0.00". FillContent uses it
		/// when the summed increase is positive.
		/// </summary>
		private string DecimalTwoDigitalsVATIncrease(TotalIncrease str)
		{
			if (str == null)
			{
				return "-";
			}
			if (str.VatSumm.Item is VatWithoutValue)
			{
				return "-";
			}
			return string.Format("{0:0.00}", str.VatSumm.Item);
		}
	}
}
