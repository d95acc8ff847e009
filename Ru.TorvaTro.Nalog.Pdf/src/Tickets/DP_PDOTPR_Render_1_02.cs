/*
 * Builds a one-page A4 MigraDoc document in the inherited document field from a DP_PDOTPR v1.02
 * XML receipt. The constructor passes the raw bytes to AbstractRender, deserializes the XML into
 * pdOtpr, stores the title and base-document text, then calls CreateDocument. CreateDocument runs
 * the builders in a fixed order, because each one appends to the shared section field that
 * CreateSection creates. The info table reads the operator, send date and time, file name, sender
 * and recipient from pdOtpr. The Get...FromContragentInfo helpers turn person or company records
 * into name, INN and KPP strings and fall back to empty strings instead of throwing.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Shapes;
using MigraDocCore.DocumentObjectModel.Tables;
using System.Security.Cryptography;
using System.Drawing;
using Ru.TorvaTro.Nalog.DP_PDOTPR;
using v1_02 = Ru.TorvaTro.Nalog.DP_PDOTPR.v1_02;

using XmlUtil = global::Ru.TorvaTro.Xml.Util;

using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Ru.TorvaTro.Nalog;
using MigraDocCore.Rendering;
using PdfSharpCore.Pdf;

namespace Ru.TorvaTro.Nalog.Pdf.Tickets
{
	/// <summary>
	/// Квитанции о приеме
	/// </summary>
	public class DP_PDOTPR_Render_1_02 : AbstractRender
	{
		/// <summary>
		/// The deserialized receipt that CreateInfoTicket reads. It is assigned once in the
		/// constructor, before any block is built.
		/// </summary>
		private DP_PDOTPR_v1_02 pdOtpr;
		/// <summary>
		/// The single section that every Create* builder appends to. It is null until CreateSection
		/// runs, so that call must come before the other builders.
		/// </summary>
		private MigraDocCore.DocumentObjectModel.Section section;
		/// <summary>
		/// Text of the document this receipt refers to. When it is null, empty or whitespace,
		/// CreateBaseDocBlock adds nothing.
		/// </summary>
		readonly private string baseDoc = null;
		/// <summary>
		/// Receipt title, printed in upper case by CreateHeader, which throws if it is null.
		/// </summary>
		readonly private string docTypeName = null;

		public DP_PDOTPR_Render_1_02
				(
				byte[] xml
				,byte[] sign
				,ClientData clientData
				,string baseDoc
				,string docTypeName
				)
			: base(xml, sign, clientData, baseDoc)
		{
			// Deserialization runs after the base constructor has received the same bytes and
			// before CreateDocument, which reads pdOtpr.
			pdOtpr = XmlUtil.DeserializeXmlToClass<DP_PDOTPR_v1_02>(xml);
			this.baseDoc = baseDoc;
			this.docTypeName = docTypeName;
			// This call must stay last because the builders read pdOtpr, baseDoc and docTypeName,
			// so all three must be assigned first. Any exception from a builder, such as the
			// null-title check, escapes from the constructor.
			this.CreateDocument();
		}

		/// <summary>
		/// Starts from a new document. The blocks appear on the page in the order of the calls
		/// below, because each one appends to the same section.
		/// </summary>
		private void CreateDocument()
		{
			this.document = new MigraDocCore.DocumentObjectModel.Document();

			this.document.Info.Title = "PDOTPR";
			this.document.Info.Author = "";

			// Styles are defined first so that the names "Table" and "TableSmall", assigned later,
			// already exist.
			DefineStyles();
			CreateSection();
			CreateHeader();
			CreateInfoTicket();
			CreateESignatureBlock();
			CreateBaseDocBlock();
		}

		/// <summary>
		/// Registers named styles derived from "Normal". Of these, the builders in this class use
		/// only "Table" and "TableSmall".
		/// </summary>
		private void DefineStyles()
		{
			MigraDocCore.DocumentObjectModel.Style style = this.document.Styles["Normal"];

			style.Font.Name = "Times New Roman";
			style.Font.Size = 10;
			style.Font.Bold = false;
			style.Font.Italic = false;

			style = this.document.Styles.AddStyle("GosHeader", "Normal");
			style.Font.Name = "Times New Roman";
			style.Font.Size = 8;
			style.Font.Bold = false;
			style.Font.Italic = false;

			style = this.document.Styles.AddStyle("Table", "Normal");
			style.Font.Name = "Times New Roman";
			style.Font.Size = 11;
			style.Font.Bold = false;
			style.Font.Italic = false;

			style = this.document.Styles.AddStyle("TableBold", "Normal");
			style.Font.Name = "Times New Roman";
			style.Font.Size = 12;
			style.Font.Bold = true;
			style.Font.Italic = false;

			style = this.document.Styles.AddStyle("TableBoldSmall", "Normal");
			style.Font.Name = "Times New Roman";
			style.Font.Size = 13;
			style.Font.Bold = true;
			style.Font.Italic = false;

			style = this.document.Styles.AddStyle("TableSmall", "Normal");
			style.Font.Name = "Times New Roman";
			style.Font.Size = "6";
			style.Font.Bold = false;
			style.Font.Italic = false;

			style = this.document.Styles.AddStyle("Table_1px", "Normal");
			style.Font.Name = "Times New Roman";
			style.Font.Size = "0.01pt";
			style.Font.Bold = false;
			style.Font.Italic = false;
		}

		/// <summary>
		/// With A4 at 21cm wide and left and right margins of 1.5cm and 1.0cm, 18.5cm of width
		/// remains, which fits the 1.5cm + 15.5cm info table.
		/// </summary>
		private void CreateSection()
		{
			section = this.document.AddSection();
			section.PageSetup.PageFormat = MigraDocCore.DocumentObjectModel.PageFormat.A4;
			section.PageSetup.Orientation = MigraDocCore.DocumentObjectModel.Orientation.Portrait;

			section.PageSetup.LeftMargin = "1.5cm";
			section.PageSetup.TopMargin = "1.5cm";
			section.PageSetup.RightMargin = "1.0cm";
			section.PageSetup.BottomMargin = "1.0cm";
		}

		private void CreateHeader()
		{
			// Only null is rejected. An empty string passes and yields an empty centered title
			// line.
			if (docTypeName == null)
				throw new System.ArgumentException("Передано пустое имя квитанции");

			MigraDocCore.DocumentObjectModel.Paragraph paragraph = section.AddParagraph("Визуализация электронного документа");
			paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Right;
			paragraph.Style = "Table";

			section.AddParagraph();

			// ToUpper uses the current culture, so a lower-case Cyrillic title prints in capitals.
			section.AddParagraph(docTypeName.ToUpper()).Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;

			section.AddParagraph(String.Empty);
		}

		/// <summary>
		/// Lays out a borderless two-column table. Column 0 is a 1.5cm indent that stays empty, and
		/// all text goes into column 1. Each underlined value row is followed by a caption row in
		/// "TableSmall", and empty "TableSmall" rows serve as narrow spacers between groups.
		/// </summary>
		private void CreateInfoTicket()
		{
			section.AddParagraph();
			MigraDocCore.DocumentObjectModel.Tables.Table table = section.AddTable();
			table.Style = "Table";
			table.Comment = "mainTable";
			table.Borders.Visible = false;
			table.Rows.LeftIndent = 0;

			table.AddColumn("1.5cm").Format.Alignment = ParagraphAlignment.Left;
			table.AddColumn("15.5cm").Format.Alignment = ParagraphAlignment.Left;

			// The first row stays empty and works as top padding.
			MigraDocCore.DocumentObjectModel.Tables.Row tempRow = table.AddRow();

			tempRow = table.AddRow();
			tempRow.Style = "TableSmall";
			tempRow = table.AddRow();
			tempRow.Format.Alignment = ParagraphAlignment.Center;

			// Without operator data the row still gets an empty paragraph and its underline, so a
			// blank line remains above the caption.
			if(pdOtpr.Document.EdoOperatorInfo!=null)
			{
				tempRow[1].AddParagraph("Оператор электронного документооборота "
				                        +GetCompanyNameFromContragentInfo(pdOtpr.Document.EdoOperatorInfo)
				                        +" (ИНН "+GetCompanyInnFromContragentInfo(pdOtpr.Document.EdoOperatorInfo)
				                        +", код "+pdOtpr.Document.EdoOperatorInfo.Id+")");
			}else{
				tempRow[1].AddParagraph();
			}
			tempRow[1].Borders.Bottom.Visible = true;

			tempRow = table.AddRow();
			tempRow.Style = "TableSmall";
			tempRow.Format.Alignment = ParagraphAlignment.Center;
			tempRow[1].AddParagraph("(наименование организации, ИНН, идентификатор участника ЭДО)");

			tempRow = table.AddRow();
			tempRow.Style = "TableSmall";

			tempRow = table.AddRow();
			Paragraph p = tempRow[1].AddParagraph("подтверждает, что ");
			// The date is printed exactly as stored in the XML. Only the time is changed.
			p.AddFormattedText(pdOtpr.Document.ConfirmInfo.SendDate, MigraDocCore.DocumentObjectModel.TextFormat.Bold);
			p.AddText(" ");
			// Dots in the time become colons, so "14.05.30" becomes "14:05:30".
			p.AddFormattedText(pdOtpr.Document.ConfirmInfo.SendTime.Replace('.',':'), MigraDocCore.DocumentObjectModel.TextFormat.Bold);
			p.AddText(" был отправлен документ в файле");

			tempRow = table.AddRow();
			tempRow.Style = "TableSmall";

			tempRow = table.AddRow();
			tempRow.Format.Alignment = ParagraphAlignment.Center;

			// ConfirmInfo and SendFileInfo are dereferenced directly, so the XML must contain
			// both.
			tempRow[1].AddParagraph(pdOtpr.Document.ConfirmInfo.SendFileInfo.FileName);
			tempRow[1].Borders.Bottom.Visible = true;

			tempRow = table.AddRow();
			tempRow.Style = "TableSmall";
			tempRow.Format.Alignment = ParagraphAlignment.Center;
			tempRow[1].AddParagraph("(наименование файла)");

			tempRow = table.AddRow();
			tempRow.Style = "TableSmall";

			tempRow = table.AddRow();
			tempRow[1].AddParagraph("Отправитель документа: ");

			tempRow = table.AddRow();
			tempRow.Format.Alignment = ParagraphAlignment.Center;
			// Builds "Name, ИНН inn КПП kpp, ИД ЭДО id". The КПП part appears only when the KPP is
			// non-empty, and the null from the conditional concatenates as nothing, so a person
			// gives "Name, ИНН 123, ИД ЭДО id". SenderInfo itself is not null-checked, while a
			// null Item only leaves the name and INN empty.
			tempRow[1].AddParagraph(GetCompanyNameFromContragentInfo(pdOtpr.Document.SenderInfo.Item)
			    +", ИНН "+GetCompanyInnFromContragentInfo(pdOtpr.Document.SenderInfo.Item)
			    +(!String.IsNullOrEmpty(GetCompanyKppFromContragentInfo(pdOtpr.Document.SenderInfo.Item))?" КПП "+GetCompanyKppFromContragentInfo(pdOtpr.Document.SenderInfo.Item):null)
			    +", ИД ЭДО "+pdOtpr.Document.SenderInfo.Id);
			tempRow[1].Borders.Bottom.Visible = true;

			tempRow = table.AddRow();
			tempRow.Style = "TableSmall";
			tempRow.Format.Alignment = ParagraphAlignment.Center;
			tempRow[1].AddParagraph("(наименование организации, ИНН/КПП; ФИО индивидуального предпринимателя (физического лица), ИНН (при наличии); идентификатор участника ЭДО)");

			tempRow = table.AddRow();
			tempRow.Style = "TableSmall";

			tempRow = table.AddRow();
			tempRow[1].AddParagraph("Получатель документа: ");

			tempRow = table.AddRow();
			tempRow.Format.Alignment = ParagraphAlignment.Center;
			// Uses the same composition as the sender row, applied to RecipientInfo, which is also
			// dereferenced without a null check.
			tempRow[1].AddParagraph(GetCompanyNameFromContragentInfo(pdOtpr.Document.RecipientInfo.Item)
			                        +", ИНН "+GetCompanyInnFromContragentInfo(pdOtpr.Document.RecipientInfo.Item)
			                        +(!String.IsNullOrEmpty(GetCompanyKppFromContragentInfo(pdOtpr.Document.RecipientInfo.Item))?" КПП "+GetCompanyKppFromContragentInfo(pdOtpr.Document.RecipientInfo.Item):null)
			                        +", ИД ЭДО "+pdOtpr.Document.RecipientInfo.Id);
			tempRow[1].Borders.Bottom.Visible = true;

			tempRow = table.AddRow();
			tempRow.Style = "TableSmall";
			tempRow.Format.Alignment = ParagraphAlignment.Center;
			tempRow[1].AddParagraph("(наименование организации, ИНН/КПП; ФИО индивидуального предпринимателя (физического лица), ИНН (при наличии); идентификатор участника ЭДО)");

			tempRow = table.AddRow();
			tempRow.Style = "TableSmall";
		}

		/// <summary>
		/// Adds three blank paragraphs of spacing, then a borderless five-column table with one
		/// row. Only the third column (index 2, 6.0cm) can receive content.
		/// </summary>
		private void CreateESignatureBlock()
		{
			section.AddParagraph();
			section.AddParagraph();
			section.AddParagraph();

			MigraDocCore.DocumentObjectModel.Tables.Table table = section.AddTable();
			table.Style = "Table";
			table.Comment = "mainTable";
			table.Borders.Visible = false;
			table.Rows.LeftIndent = 0;

			table.AddColumn("9.5cm").Format.Alignment = ParagraphAlignment.Center;
			table.AddColumn("1.5cm").Format.Alignment = ParagraphAlignment.Left;
			table.AddColumn("6.0cm").Format.Alignment = ParagraphAlignment.Left;
			table.AddColumn("3.7cm").Format.Alignment = ParagraphAlignment.Left;
			table.AddColumn("6.0cm").Format.Alignment = ParagraphAlignment.Left;

			MigraDocCore.DocumentObjectModel.Tables.Row row = table.AddRow();

			// ЭП
			if (pkcs7SignPart1 != null)
			{
				// Filled only when the inherited pkcs7SignPart1 is non-null. The signer text is
				// centered and the cell gets all four borders, forming a box. Otherwise the row
				// stays empty.
				row[2].AddParagraph(GetSignerNameAndTitleString()).Format.Alignment = ParagraphAlignment.Center;
				row[2].Borders.Visible = true;
			}
		}


		private void CreateBaseDocBlock()
		{
			// Returns early for null, empty or whitespace-only text, so the page ends after the
			// signature block.
			if (String.IsNullOrWhiteSpace(baseDoc)) return;

			section.AddParagraph();
			section.AddParagraph();
			section.AddParagraph();

			MigraDocCore.DocumentObjectModel.Paragraph paragraph = section.AddParagraph("Квитанция на документ:");
			paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;

			// The base document text is shown verbatim, centered and underlined by its paragraph
			// border.
			paragraph = section.AddParagraph(baseDoc);
			paragraph.Format.Borders.Bottom.Visible = true;
			paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
		}


		#region methods to avoid code duplication for null-checks

		/// <summary>
		/// Chooses the display name by runtime type. PersonInfo gives "FamilyName Name MiddleName"
		/// and CompanyInfo gives OrgName. Any other type, null, or a PersonInfo without PersonName
		/// gives an empty string.
		/// </summary>
		private string GetCompanyNameFromContragentInfo(v1_02.AbstractContragentInfo info)
		{
			if (info == null) return string.Empty;

			if (info is v1_02.PersonInfo)
			{
				var pInfo = (v1_02.PersonInfo)info;
				if (pInfo.PersonName != null)
				{
					// Null parts format as empty, so a missing MiddleName leaves a trailing space,
					// as in "Family Name ".
					return String.Format("{0} {1} {2}", pInfo.PersonName.FamilyName, pInfo.PersonName.Name, pInfo.PersonName.MiddleName);
				}
			}
			else if (info is v1_02.CompanyInfo)
			{
				var cInfo = (v1_02.CompanyInfo)info;
				return cInfo.OrgName;
			}
			return string.Empty;
		}
		/// <summary>
		/// This overload is bound at compile time for arguments typed EdoOperatorInfo, as in the
		/// operator row.
		/// </summary>
		private string GetCompanyNameFromContragentInfo(v1_02.EdoOperatorInfo info)
		{
			if (info == null) return string.Empty;
			return info.OrgName;
		}

		/// <summary>
		/// A PersonInfo returns its Inn only when PersonName is also present. Otherwise it falls
		/// through to the empty string.
		/// </summary>
		private string GetCompanyInnFromContragentInfo(v1_02.AbstractContragentInfo info)
		{
			if (info == null) return string.Empty;

			if (info is v1_02.PersonInfo)
			{
				var pInfo = (v1_02.PersonInfo)info;
				if (pInfo.PersonName != null)
				{
					return pInfo.Inn;
				}
			}
			else if (info is v1_02.CompanyInfo)
			{
				var cInfo = (v1_02.CompanyInfo)info;
				return cInfo.Inn;
			}

			return string.Empty;
		}
		private string GetCompanyInnFromContragentInfo(v1_02.EdoOperatorInfo info)
		{
			if (info == null) return string.Empty;
			return info.Inn;
		}

		/// <summary>
		/// Only CompanyInfo has a KPP. Persons, other types and null return an empty string, which
		/// makes the caller omit the КПП fragment.
		/// </summary>
		private string GetCompanyKppFromContragentInfo(v1_02.AbstractContragentInfo info)
		{
			if (info == null) return string.Empty;

			if (info is v1_02.CompanyInfo)
			{
				var cInfo = (v1_02.CompanyInfo)info;
				return cInfo.Kpp;
			}

			return string.Empty;
		}
		#endregion

	}
}
