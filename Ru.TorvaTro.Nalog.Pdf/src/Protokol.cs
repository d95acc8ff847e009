/*
 * Builds a MigraDoc document for a transfer protocol when the object is constructed, using the
 * data held in baseDocument. CreateDocument registers the named styles before building the page,
 * because every paragraph added later refers to them by name. CreatePage creates one three-column
 * table in prot and appends rows in this order: title, document name, sender, receiver, sender
 * section, then an optional receiver section and an optional list of related files. SetDocPartInfo
 * appends its rows to that same table, so it must run after prot exists, and its rows land
 * wherever the table currently ends.
 */
using System;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;

namespace Ru.TorvaTro.Nalog.Pdf {
	
	public class Protokol : AbstractRender {

		#region Поля
		
		/// <summary>
		/// Shared by CreatePage and SetDocPartInfo. It stays null until CreatePage runs, and any
		/// row added before then would fail.
		/// </summary>
		Table prot = null;

		#endregion

		/// <summary>
		/// The base constructor runs first, so whatever it sets up from baseDocument is available
		/// when CreateDocument builds the whole document eagerly.
		/// </summary>
		public Protokol(BaseDocument baseDocument) : base(baseDocument) { CreateDocument(); }

		#region Методы

		void CreateDocument() {
			// Replaces any document already held in the inherited field, so each call starts from
			// an empty document.
			document = new Document();
			// Set some meta-data for the document.
			document.Info.Title = "ON_KORSCHFDOPPR";
			document.Info.Author = "";
			// Define styles.
			DefineStyles();
			// Each MigraDoc document needs at least one section.
			CreatePage();
		}
		
		void DefineStyles() {
			// Get the predefined style Normal.
			Style style = document.Styles["Normal"];
			// Because all styles are derived from Normal, the next line changes the 
			// font of the whole document. Or, more exactly, it changes the font of
			// all styles and paragraphs that do not redefine the font.
			style.Font.Name = "Verdana";
			style.Font.Size = 9;
			// Normal is bold, so paragraphs with no explicit style, such as the section titles,
			// print in bold 9 pt Verdana.
			style.Font.Bold = true;
			style.Font.Italic = false;
			// Sign
			style = document.Styles.AddStyle("Sign", "Normal");
			style.Font.Name = "Verdana";
			style.Font.Size = 7;
			// Derived styles inherit bold from Normal, so it has to be switched off here to get
			// plain 7 pt text.
			style.Font.Bold = false;
			style.Font.Italic = false;
			// SignUnderline
			style = document.Styles.AddStyle("SignUnderline", "Normal");
			style.Font.Name = "Verdana";
			style.Font.Size = 7;
			style.Font.Bold = false;
			style.Font.Italic = false;
			// Same as Sign, except for the underline, which marks the "Подписан" heading.
			style.Font.Underline = Underline.Single;
			// Table
			style = document.Styles.AddStyle("Table", "Normal");
			style.Font.Name = "Verdana";
			style.Font.Size = 11;
			style.Font.Bold = true;
			style.Font.Italic = false;
			// UnderLine_4_5
			style = document.Styles.AddStyle("UnderLine_4_5", "Normal");
			// These UnderLine_* styles only add a right-aligned tab stop at the given position.
			// The font is inherited from Normal.
			style.ParagraphFormat.AddTabStop("4.5cm", TabAlignment.Right);
			// UnderLine_11_5
			style = document.Styles.AddStyle("UnderLine_11_5", "Normal");
			style.ParagraphFormat.AddTabStop("11.5cm", TabAlignment.Right);
			// UnderLine_12_5
			style = document.Styles.AddStyle("UnderLine_12_5", "Normal");
			style.ParagraphFormat.AddTabStop("12.5cm", TabAlignment.Right);
			// UnderLine_14
			style = document.Styles.AddStyle("UnderLine_14", "Normal");
			style.ParagraphFormat.AddTabStop("14.0cm", TabAlignment.Right);
			// UnderLine_15
			style = document.Styles.AddStyle("UnderLine_15", "Normal");
			style.ParagraphFormat.AddTabStop("15.0cm", TabAlignment.Right);
		}
		
		void CreatePage() {
			// Row heights are passed to Unit as plain numbers, which MigraDoc reads as points: 20
			// for ordinary rows and 40 for section titles.
			int lineHeight = 20;
			int lineHeight2 = 40;

			// Each MigraDoc document needs at least one section.
			Section section = document.AddSection();
			section.PageSetup.PageFormat = PageFormat.A4;
			section.PageSetup.Orientation = Orientation.Portrait;
			section.PageSetup.LeftMargin = "0.5cm";
			section.PageSetup.TopMargin = "0.75cm";
			section.PageSetup.RightMargin = "0.5cm";
			// A4 is 21 cm wide, and minus 0.5 cm on each side that leaves 20 cm, so the three
			// columns of 5 + 7 + 5 = 17 cm fit with room to spare.
			section.PageSetup.BottomMargin = "0.0cm";
			
			Row row = null;
			
			// Таблица протокола
			prot = section.AddTable();
			prot.AddColumn("5cm");
			prot.AddColumn("7cm");
			prot.AddColumn("5cm");
			prot.Rows.LeftIndent = 0;
			prot.Borders.Color = Colors.Black;
			prot.Borders.Visible = false;

			// Row - Name
			row = prot.AddRow();
			row.Height = new Unit(lineHeight);
			// A heading row repeats at the top of every page if the table breaks across pages.
			row.HeadingFormat = true;
			Paragraph par;
			Cell cell = row.Cells[0];
			par = cell.AddParagraph();
			par.Style = "Table";
			par.Format.Alignment = ParagraphAlignment.Center;
			par.AddText(String.Format("Протокол передачи - {0}", baseDocument.DocType));
			// Merging two cells to the right makes cell 0 span all three columns.
			row.Cells[0].MergeRight = 2;

			// Название документа
			row = prot.AddRow();
			row.Height = new Unit(lineHeight);
			cell = row.Cells[0];
			par = cell.AddParagraph();
			par.Style = "Sign";
			par.Format.Alignment = ParagraphAlignment.Left;
			par.AddText("Название документа");

			cell = row.Cells[1];
			par = cell.AddParagraph();
			par.Style = "Sign";
			par.Format.Alignment = ParagraphAlignment.Left;
			// A default DateTime means "no date". In that case only the number is shown, without
			// the type and date: for example "123" instead of "<type> № 123 от <date>".
			if (baseDocument.DocDate == default(DateTime)) {
				par.AddText(baseDocument.DocNumber);
			} else {
				par.AddText(String.Format("{0} № {1} от {2}", baseDocument.DocType, baseDocument.DocNumber, baseDocument.DocDate.ToShortDateString()));
			}

			// Отправитель
			row = prot.AddRow();
			row.Height = new Unit(lineHeight);
			cell = row.Cells[0];
			par = cell.AddParagraph();
			par.Style = "Sign";
			par.Format.Alignment = ParagraphAlignment.Left;
			par.AddText("Отправитель");

			cell = row.Cells[1];
			par = cell.AddParagraph();
			par.Style = "Sign";
			par.Format.Alignment = ParagraphAlignment.Left;
			par.AddText(EmptyStringIfNull(baseDocument.SenderOrgInfo != null ? baseDocument.SenderOrgInfo.Name : null));
			par = cell.AddParagraph();
			par.Style = "Sign";
			par.Format.Alignment = ParagraphAlignment.Left;
			if (baseDocument.SenderOrgInfo != null) {
				// KPP is appended only when it is not blank. The line reads "ИНН: X, КПП: Y" or
				// just "ИНН: X". When SenderOrgInfo is null, the paragraph stays empty.
				par.AddText(String.Format("ИНН: {0}{1}", baseDocument.SenderOrgInfo.INN, (!String.IsNullOrWhiteSpace(baseDocument.SenderOrgInfo.KPP) ? String.Format(", КПП: {0}", baseDocument.SenderOrgInfo.KPP) : string.Empty)));
			}

			// Получатель
			row = prot.AddRow();
			row.Height = new Unit(lineHeight);
			cell = row.Cells[0];
			par = cell.AddParagraph();
			par.Style = "Sign";
			par.Format.Alignment = ParagraphAlignment.Left;
			par.AddText("Получатель");

			cell = row.Cells[1];
			par = cell.AddParagraph();
			par.Style = "Sign";
			par.Format.Alignment = ParagraphAlignment.Left;
			par.AddText(EmptyStringIfNull(baseDocument.ReceiverOrgInfo != null ? baseDocument.ReceiverOrgInfo.Name : null));
			par = cell.AddParagraph();
			par.Style = "Sign";
			par.Format.Alignment = ParagraphAlignment.Left;
			if (baseDocument.ReceiverOrgInfo != null) {
				par.AddText(String.Format("ИНН: {0}{1}", baseDocument.ReceiverOrgInfo.INN, (!String.IsNullOrWhiteSpace(baseDocument.ReceiverOrgInfo.KPP) ? String.Format(", КПП: {0}", baseDocument.ReceiverOrgInfo.KPP) : string.Empty)));
			}

			// Titul отправителя
			row = prot.AddRow();
			row.Height = new Unit(lineHeight2);
			cell = row.Cells[0];
			// Bottom alignment in a 40-point row leaves empty space above the title, which
			// separates the sections visually.
			cell.VerticalAlignment = VerticalAlignment.Bottom;
			par = cell.AddParagraph();
			par.Format.Alignment = ParagraphAlignment.Left;
			par.AddText("Титул отправителя");
			row.Cells[0].MergeRight = 2;

			// The title row is always printed. When SenderDocPart is null, no detail rows follow
			// it.
			if (baseDocument.SenderDocPart != null) {
				SetDocPartInfo(baseDocument.SenderDocPart);
			}

			if (baseDocument.ReceiverDocPart != null) {
				row = prot.AddRow();
				row.Height = new Unit(lineHeight2);
				cell = row.Cells[0];
				cell.VerticalAlignment = VerticalAlignment.Bottom;
				par = cell.AddParagraph();
				par.Format.Alignment = ParagraphAlignment.Left;
				string str = String.Empty;
				// Any other BaseDocType leaves the title text empty, but the detail rows are still
				// appended below it.
				switch (baseDocument.ReceiverDocPart.BaseDocType) {
					case BaseDocType.RefuseSign:
						str = "Отказ в подписи";
						break;
					case BaseDocType.RegularTicket:
						str = "Титул получателя";
						break;
				}
				par.AddText(str);
				row.Cells[0].MergeRight = 2;

				SetDocPartInfo(baseDocument.ReceiverDocPart);
			}

			if (baseDocument.RelatedDocs != null) {
				row = prot.AddRow();
				row.Height = new Unit(lineHeight2);
				cell = row.Cells[0];
				cell.VerticalAlignment = VerticalAlignment.Bottom;
				par = cell.AddParagraph();
				par.Format.Alignment = ParagraphAlignment.Left;
				par.AddText("Связанные служебные документы");
				row.Cells[0].MergeRight = 2;

				int relNumber = 1;
				// Files are numbered from 1 in enumeration order, so the rows read "1 <name>", "2
				// <name>" and so on.
				foreach (string fileName in baseDocument.RelatedDocs) {
					row = prot.AddRow();
					cell = row.Cells[0];
					row.Height = new Unit(lineHeight);
					par = cell.AddParagraph();
					par.Style = "Sign";
					par.Format.Alignment = ParagraphAlignment.Left;
					par.AddText(string.Format("{0} {1}", relNumber, fileName));
					row.Cells[0].MergeRight = 2;
					relNumber++;
				}
			}
		}

		/// <summary>
		/// Appends four rows (sent, delivered, file name, file identifier) to prot. If signer data
		/// is present, it adds a "Подписан" row and a certificate row whose three columns hold the
		/// owner, the certificate serial and validity, and the signing time.
		/// </summary>
		void SetDocPartInfo(DocPartInfo docPartInfo) {
			Row row = null;
			Paragraph par = null;
			Cell cell = null;
			int lineHeight = 20;

			// SendDate
			row = prot.AddRow();
			row.Height = new Unit(lineHeight);
			cell = row.Cells[0];
			par = cell.AddParagraph();
			par.Style = "Sign";
			par.Format.Alignment = ParagraphAlignment.Left;
			par.AddText("Отправлен");
			cell = row.Cells[1];
			par = cell.AddParagraph();
			par.Style = "Sign";
			par.Format.Alignment = ParagraphAlignment.Left;
			// The send time is shown in local time only for RegularTicket parts and in UTC for
			// every other part type.
			par.AddText(GetDateString(docPartInfo.SendDate, (docPartInfo.BaseDocType != BaseDocType.RegularTicket)));

			// ReceiveDate
			row = prot.AddRow();
			row.Height = new Unit(lineHeight);
			cell = row.Cells[0];
			par = cell.AddParagraph();
			par.Style = "Sign";
			par.Format.Alignment = ParagraphAlignment.Left;
			par.AddText("Доставлен");
			cell = row.Cells[1];
			par = cell.AddParagraph();
			par.Style = "Sign";
			par.Format.Alignment = ParagraphAlignment.Left;
			par.AddText(GetDateString(docPartInfo.ReceiveDate, true));

			// Name
			row = prot.AddRow();
			row.Height = new Unit(lineHeight);
			cell = row.Cells[0];
			par = cell.AddParagraph();
			par.Style = "Sign";
			par.Format.Alignment = ParagraphAlignment.Left;
			par.AddText("Название файла");
			cell = row.Cells[1];
			par = cell.AddParagraph();
			par.Style = "Sign";
			par.Format.Alignment = ParagraphAlignment.Left;
			par.AddText(EmptyStringIfNull(docPartInfo.DocName));

			// Guid
			row = prot.AddRow();
			row.Height = new Unit(lineHeight);
			cell = row.Cells[0];
			par = cell.AddParagraph();
			par.Style = "Sign";
			par.Format.Alignment = ParagraphAlignment.Left;
			par.AddText("Идентификатор файла");
			cell = row.Cells[1];
			par = cell.AddParagraph();
			par.Style = "Sign";
			par.Format.Alignment = ParagraphAlignment.Left;
			par.AddText(EmptyStringIfNull(docPartInfo.Guid));
			
			// Without signer data, the part ends after the identifier row and no signature rows
			// are added.
			if (docPartInfo.SignerInfo == null)	return;

			// Подписан
			row = prot.AddRow();
			row.Height = new Unit(lineHeight);
			cell = row.Cells[0];
			par = cell.AddParagraph();
			par.Style = "SignUnderline";
			par.Format.Alignment = ParagraphAlignment.Left;
			par.AddText("Подписан");

			// Сертификат: serialNum, valid...
			row = prot.AddRow();
			row.Height = new Unit(lineHeight);
			cell = row.Cells[0];
			par = cell.AddParagraph();
			par.Style = "Sign";
			par.Format.Alignment = ParagraphAlignment.Left;
			par.AddText(String.Format("Владелец сертификата: {0}", docPartInfo.SignerInfo.CertFio));
			cell = row.Cells[1];
			par = cell.AddParagraph();
			par.Style = "Sign";
			par.Format.Alignment = ParagraphAlignment.Left;
			par.AddText(String.Format("Сертификат: {0}{1}Действителен с {2} по {3}",
				docPartInfo.SignerInfo.CertSerial,
				Environment.NewLine,
				docPartInfo.SignerInfo.CertFrom.ToShortDateString(),
				docPartInfo.SignerInfo.CertTo.ToShortDateString()));
			cell = row.Cells[2];
			par = cell.AddParagraph();
			par.Style = "Sign";
			par.Format.Alignment = ParagraphAlignment.Left;
			par.AddText(String.Format("Дата и время подписания: {0}{1}Подпись соответствует файлу", GetDateString(docPartInfo.SignerInfo.SignDate, true), Environment.NewLine));
		}
		
		string EmptyStringIfNull(string str) {
			// Lets AddText always receive a string, so a missing value prints as an empty cell.
			if (str == null) return String.Empty;
			return str;
		}

		string GetDateString(DateTime date, bool isUtc = true) {
			// A default DateTime prints as an empty string instead of 01.01.0001.
			if (date == default(DateTime)) return String.Empty;

			DateTime tmpDate = date.ToLocalTime();
			// The local conversion above is overwritten whenever isUtc is true. With an
			// unspecified Kind, 12:00 in a UTC+3 zone prints as 09:00 when isUtc is true, because
			// the value is treated as local. It prints as 15:00 when isUtc is false, because the
			// value is treated as UTC.
			if (isUtc) tmpDate = date.ToUniversalTime();
			// Formatting uses the current culture's default date-and-time pattern.
			return tmpDate.ToString();
		}

		#endregion
		
	}

}
