/*
 * Builds a one-page A4 MigraDoc document confirming that a file was sent, using data deserialized
 * from the ticket XML. The constructor deserializes, stores the heading text and optional
 * base-document text, then CreateDocument runs styles, section, header, info table, signature
 * table and base-document block in that order. All content steps append to the shared section
 * field set by CreateSection. The party helpers accept any object and also recognise
 * ForeignCompany, and the sent file name falls back to a second field when the first is blank.
 */
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using Document = MigraDocCore.DocumentObjectModel.Document;
using MigraDocCore.Rendering;
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;
using Ru.TorvaTro.Nalog.DP_PDOTPR;
using Ru.TorvaTro.Nalog.DP_PDOTPR.v1_03;
using System;
using Xml = Ru.TorvaTro.Xml;

namespace Ru.TorvaTro.Nalog.Pdf.Tickets
{
	public class DP_PDOTPR_Render_1_03 : AbstractRender
	{
		/// <summary>
		/// Deserialized confirmation; CreateInfoTicket reads it without null checks below the
		/// Document level.
		/// </summary>
		private DP_PDOTPR_v1_03 pdOtpr;
		/// <summary>
		/// Set by CreateSection; every later step appends here, so calling one earlier would throw.
		/// </summary>
		private Section section = null;

		/// <summary>
		/// Shown only by CreateBaseDocBlock, and only when it contains non-whitespace text.
		/// </summary>
		private readonly string baseDoc = null;
		/// <summary>
		/// Heading text, required; CreateHeader throws on null during construction.
		/// </summary>
		private readonly string docTypeName = null;

		public DP_PDOTPR_Render_1_03(byte[] xml, byte[] sign, ClientData clientData, string baseDoc, string docTypeName)
			: base(xml, sign, clientData, baseDoc)
		{
			// Must come before CreateDocument, since layout reads pdOtpr.
			pdOtpr = Xml.Util.DeserializeXmlToClass<DP_PDOTPR_v1_03>(xml);

			this.baseDoc = baseDoc;
			this.docTypeName = docTypeName;

			// Layout runs in the constructor after the fields above are assigned, because the
			// header and base-document steps read them.
			CreateDocument();
		}

		void CreateDocument()
		{
			document = new Document();

			document.Info.Title = "PDOTPR";
			document.Info.Author = "";

			// Named styles must exist before the tables reference "Table" and "TableSmall".
			DefineStyles();
			CreateSection();

			CreateHeader();
			CreateInfoTicket();
			CreateESignatureBlock();

			CreateBaseDocBlock();
		}

		void DefineStyles()
		{
			// All styles added below derive from Normal but set their own font values explicitly.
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
			// A string with a unit suffix converts to the Unit type of Size.
			style.Font.Size = "0.01pt";
			style.Font.Bold = false;
			style.Font.Italic = false;
		}

		void CreateSection()
		{
			section = document.AddSection();

			// 21cm A4 width minus the 1.5cm and 1.0cm margins leaves 18.5cm; the info table uses
			// 17cm of it.
			section.PageSetup.PageFormat = PageFormat.A4;
			section.PageSetup.Orientation = Orientation.Portrait;
			section.PageSetup.LeftMargin = "1.5cm";
			section.PageSetup.TopMargin = "1.5cm";
			section.PageSetup.RightMargin = "1.0cm";
			section.PageSetup.BottomMargin = "1.0cm";
		}

		private void CreateHeader()
		{
			// Only null is refused; an empty name yields an empty centred heading line.
			if (docTypeName == null) throw new ArgumentException("Передано пустое имя квитанции");

			Paragraph header = section.AddParagraph("Визуализация электронного документа");
			header.Format.Alignment = ParagraphAlignment.Right;
			header.Style = "Table";

			section.AddParagraph();

			// The heading is shown upper-cased using the current culture's rules.
			Paragraph header2 = section.AddParagraph(docTypeName.ToUpper());
			header2.Format.Alignment = ParagraphAlignment.Center;

			section.AddParagraph(string.Empty);
		}

		private void CreateInfoTicket()
		{
			section.AddParagraph();

			// Column 0 is an empty 1.5cm indent and all text sits in Cells[1]. Text-free
			// TableSmall rows give narrow gaps because of the 6pt font.
			Table table1 = section.AddTable();
			table1.Style = "Table";
			table1.Comment = "mainTable";
			table1.Borders.Visible = false;
			table1.Rows.LeftIndent = 0;

			Column column = table1.AddColumn("1.5cm");
			column.Format.Alignment = ParagraphAlignment.Left;

			column = table1.AddColumn("15.5cm");
			column.Format.Alignment = ParagraphAlignment.Left;

			Row row = table1.AddRow();

			// -------------------------------------------------------
			row = table1.AddRow();
			row.Style = "TableSmall";

			// строка: операторо
			row = table1.AddRow();
			row.Format.Alignment = ParagraphAlignment.Center;
			// With no operator, an empty paragraph keeps the underlined row so the caption below
			// still has its line.
			if (pdOtpr.Document.EdoOperatorInfo != null)
			{
				row.Cells[1].AddParagraph("Оператор электронного документооборота " + GetCompanyNameFromContragentInfo(pdOtpr.Document.EdoOperatorInfo) +
				                          " (ИНН " + GetCompanyInnFromContragentInfo(pdOtpr.Document.EdoOperatorInfo) + ", код " + pdOtpr.Document.EdoOperatorInfo.Id + ")");
			}
			else
			{
				row.Cells[1].AddParagraph();
			}

			row.Cells[1].Borders.Bottom.Visible = true;

			// строка: наименование орг
			row = table1.AddRow();
			row.Style = "TableSmall";

			row.Format.Alignment = ParagraphAlignment.Center;
			row.Cells[1].AddParagraph("(наименование организации, ИНН, идентификатор участника ЭДО)");

			// белая строка
			row = table1.AddRow();
			row.Style = "TableSmall";

			// строка: текст
			row = table1.AddRow();

			Paragraph pgrph = row.Cells[1].AddParagraph("подтверждает, что ");
			// SendTime dots are turned into colons, e.g. "09.15.00" becomes "09:15:00". A null
			// ConfirmInfo or SendTime throws.
			pgrph.AddFormattedText(pdOtpr.Document.ConfirmInfo.SendDate, TextFormat.Bold);
			pgrph.AddText(" ");
			pgrph.AddFormattedText(pdOtpr.Document.ConfirmInfo.SendTime.Replace('.', ':'), TextFormat.Bold);
			pgrph.AddText(" был отправлен документ в файле");

			// белая строка
			row = table1.AddRow();
			row.Style = "TableSmall";

			// строка: текст
			row = table1.AddRow();

			// строка:  наименование файла
			row.Format.Alignment = ParagraphAlignment.Center;
		    string sendFileName = pdOtpr.Document.ConfirmInfo.SendFileInfo.FileName;
		    // Blank means null, empty or whitespace. FileName1 is then used as is, so it may
		    // itself be empty.
		    if (string.IsNullOrWhiteSpace(sendFileName))
		    {
		        sendFileName = pdOtpr.Document.ConfirmInfo.SendFileInfo.FileName1;
		    }
			row.Cells[1].AddParagraph(sendFileName);
			// Underline for the file name, labelled by the small caption row that follows.
			row.Cells[1].Borders.Bottom.Visible = true;

			// строка:  (наименование файла)
			row = table1.AddRow();
			row.Style = "TableSmall";

			row.Format.Alignment = ParagraphAlignment.Center;
			row.Cells[1].AddParagraph("(наименование файла)");

			// белая строка
			row = table1.AddRow();
			row.Style = "TableSmall";

			// строка: отправ
			row = table1.AddRow();
			row.Cells[1].AddParagraph("Отправитель документа: ");

			// строка: название и ИНН орг
			row = table1.AddRow();
			row.Format.Alignment = ParagraphAlignment.Center;
			// Sender line as "name, ИНН inn[ КПП kpp], ИД ЭДО id". For ForeignCompany the INN slot
			// shows TaxPayerCode and the KPP part is dropped. For example, OrgName "Beta", code 77
			// and Id 5 print "Beta, ИНН 77, ИД ЭДО 5".
			row.Cells[1].AddParagraph(GetCompanyNameFromContragentInfo(pdOtpr.Document.SenderInfo.Item) +
			                          ", ИНН " + GetCompanyInnFromContragentInfo(pdOtpr.Document.SenderInfo.Item) + (!string.IsNullOrEmpty(GetCompanyKppFromContragentInfo(pdOtpr.Document.SenderInfo.Item)) ? " КПП " + GetCompanyKppFromContragentInfo(pdOtpr.Document.SenderInfo.Item): null) +
			                          ", ИД ЭДО " + pdOtpr.Document.SenderInfo.Id);
			row.Cells[1].Borders.Bottom.Visible = true;

			// строка: (название и ИНН орг)
			row = table1.AddRow();
			row.Style = "TableSmall";

			row.Format.Alignment = ParagraphAlignment.Center;
			row.Cells[1].AddParagraph("(наименование организации, ИНН/КПП; ФИО индивидуального предпринимателя (физического лица), ИНН (при наличии); идентификатор участника ЭДО)");


			// строка: получ
			row = table1.AddRow();
			row.Style = "TableSmall";

			row = table1.AddRow();
			row.Cells[1].AddParagraph("Получатель документа: ");

			// строка: название и ИНН орг
			row = table1.AddRow();
			row.Format.Alignment = ParagraphAlignment.Center;
			// Recipient line composed exactly like the sender line.
			row.Cells[1].AddParagraph(GetCompanyNameFromContragentInfo(pdOtpr.Document.RecipientInfo.Item) +
			                          ", ИНН " + GetCompanyInnFromContragentInfo(pdOtpr.Document.RecipientInfo.Item) + (!string.IsNullOrEmpty(GetCompanyKppFromContragentInfo(pdOtpr.Document.RecipientInfo.Item)) ? " КПП " + GetCompanyKppFromContragentInfo(pdOtpr.Document.RecipientInfo.Item) : null) +
			                          ", ИД ЭДО " + pdOtpr.Document.RecipientInfo.Id);
			row.Cells[1].Borders.Bottom.Visible = true;

			// строка: (название и ИНН орг)
			row = table1.AddRow();
			row.Style = "TableSmall";

			row.Format.Alignment = ParagraphAlignment.Center;
			row.Cells[1].AddParagraph("(наименование организации, ИНН/КПП; ФИО индивидуального предпринимателя (физического лица), ИНН (при наличии); идентификатор участника ЭДО)");

			// белая строка
			row = table1.AddRow();
			// Trailing spacer row that closes the table, since this ticket has no error-text
			// section.
			row.Style = "TableSmall";
		}

		private void CreateESignatureBlock()
		{
			section.AddParagraph();
			section.AddParagraph();
			section.AddParagraph();

			// Only Cells[2] of the single row is used; the 9.5cm Cells[0] pushes the signer box to
			// the right.
			Table table = section.AddTable();
			table.Style = "Table";
			table.Comment = "mainTable";
			table.Borders.Visible = false;
			table.Rows.LeftIndent = 0;

			Column column = table.AddColumn("9.5cm");
			column.Format.Alignment = ParagraphAlignment.Center;

			column = table.AddColumn("1.5cm");
			column.Format.Alignment = ParagraphAlignment.Left;

			column = table.AddColumn("6.0cm");
			column.Format.Alignment = ParagraphAlignment.Left;

			column = table.AddColumn("3.7cm");
			column.Format.Alignment = ParagraphAlignment.Left;

			column = table.AddColumn("6.0cm");
			column.Format.Alignment = ParagraphAlignment.Left;

			Row row = table.AddRow();

			#region ПОДПИСИ

			// pkcs7SignPart1 is inherited. The bordered signer box appears only when it is
			// non-null; otherwise the row stays empty.
			if (pkcs7SignPart1 != null)
			{
				row.Cells[2].AddParagraph(GetSignerNameAndTitleString())
					.Format.Alignment = ParagraphAlignment.Center;
				row.Cells[2].Borders.Visible = true;
			}

			#endregion
		}

		void CreateBaseDocBlock()
		{
			// Null, empty or whitespace-only baseDoc skips this block entirely, including its
			// spacing.
			if (String.IsNullOrWhiteSpace(baseDoc))
				return;

			section.AddParagraph();
			section.AddParagraph();
			section.AddParagraph();

			Paragraph paragraph = section.AddParagraph("Квитанция на документ:");
			paragraph.Format.Alignment = ParagraphAlignment.Center;

			paragraph = section.AddParagraph(baseDoc);
			// Bottom border underlines the base-document text.
			paragraph.Format.Borders.Bottom.Visible = true;
			paragraph.Format.Alignment = ParagraphAlignment.Center;
		}

		/// <summary>
		/// Takes object so that whatever type SenderInfo.Item or RecipientInfo.Item holds can be
		/// passed. Because of the else, a PersonInfo without a PersonName skips the company checks
		/// and returns empty. A person gives "Family Name Middle", with empty slots for null parts.
		/// </summary>
		private string GetCompanyNameFromContragentInfo(object info)
		{
			if (info == null)
				return string.Empty;
			if (info is PersonInfo)
			{
				PersonInfo info1 = (PersonInfo) info;
				if (info1.PersonName != null)
				{
						return string.Format("{0} {1} {2}", info1.PersonName.FamilyName, info1.PersonName.Name, info1.PersonName.MiddleName);
				}
			}
			else
			{
				// CompanyInfo and ForeignCompany both expose OrgName; any other type falls through
				// to empty.
				if (info is CompanyInfo)
				{
					var info1 = (CompanyInfo) info;
					return info1.OrgName;
				}
				if (info is ForeignCompany)
				{
					var info1 = (ForeignCompany) info;
					return info1.OrgName;
				}
			}
			return string.Empty;
		}
		/// <summary>
		/// Picked at compile time for arguments typed as EdoOperatorInfo, ahead of the object
		/// overload.
		/// </summary>
		private string GetCompanyNameFromContragentInfo(EdoOperatorInfo info)
		{
			if (info == null)
				return string.Empty;
			return info.OrgName;
		}
		/// <summary>
		/// A person's Inn is returned only when PersonName is set as well.
		/// </summary>
		private string GetCompanyInnFromContragentInfo(object info)
		{
			if (info == null)
				return string.Empty;
			if (info is PersonInfo)
			{
				PersonInfo info1 = (PersonInfo) info;
				if (info1.PersonName != null)
				{
						return info1.Inn;
				}
			}
			else
			{
				if (info is CompanyInfo)
				{
					var info1 = (CompanyInfo) info;
					return info1.Inn;
				}
				if (info is ForeignCompany)
				{
					var info1 = (ForeignCompany) info;
					// A foreign company has no INN here, so TaxPayerCode is printed in the INN
					// slot.
					return info1.TaxPayerCode;
				}
			}
			return string.Empty;
		}
		private string GetCompanyInnFromContragentInfo(EdoOperatorInfo info)
		{
			if (info == null)
				return string.Empty;
			return info.Inn;
		}
		/// <summary>
		/// KPP only for CompanyInfo. A person or ForeignCompany yields empty, so the caller omits "
		/// КПП ".
		/// </summary>
		private string GetCompanyKppFromContragentInfo(object info)
		{
			if (info == null || info == null)
				return string.Empty;
			if (info is CompanyInfo)
			{
				var info1 = (CompanyInfo) info;
				return info1.Kpp;
			}
			return string.Empty;
		}
	}
}
