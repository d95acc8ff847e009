/*
 * Builds a one-page A4 MigraDoc document in the inherited document field from a DP_PDPOL v1.03 XML
 * receipt. The constructor passes the raw bytes to AbstractRender, deserializes them into pdPol,
 * stores the title and base-document text, then calls CreateDocument, whose builders append to the
 * shared section in a fixed order. The info table reads the operator, confirmation date and time,
 * file name, sender and recipient. The file name can come from either of two file-info elements.
 * The object-typed helpers map persons, companies and foreign companies to name, tax-number and
 * KPP strings.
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
using Ru.TorvaTro.Nalog.DP_PDPOL;
using v1_03 = Ru.TorvaTro.Nalog.DP_PDPOL.v1_03;

using XmlUtil = global::Ru.TorvaTro.Xml.Util;

using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Ru.TorvaTro.Nalog;
using MigraDocCore.Rendering;
using PdfSharpCore.Pdf;

namespace Ru.TorvaTro.Nalog.Pdf.Tickets
{
	/// <summary>
	/// Квитанции о получении
	/// </summary>
	public class DP_PDPOL_Render_1_03 : AbstractRender
	{
		/// <summary>
		/// The deserialized receipt that CreateInfoTicket reads. It is set once in the constructor,
		/// before the layout is built.
		/// </summary>
		private DP_PDPOL_v1_03 pdPol;
		/// <summary>
		/// The section that every builder appends to. CreateSection assigns it, so that call must
		/// come before all the other builders.
		/// </summary>
		private MigraDocCore.DocumentObjectModel.Section section;
		/// <summary>
		/// Reference text for the closing block, which is skipped when this is null, empty or
		/// whitespace.
		/// </summary>
		readonly private string baseDoc = null;
		/// <summary>
		/// Title shown in capitals under the header line. Null makes CreateHeader throw from within
		/// the constructor.
		/// </summary>
		readonly private string docTypeName = null;

		public DP_PDPOL_Render_1_03
				(
				byte[] xml
				,byte[] sign
				,ClientData clientData
				,string baseDoc
				,string docTypeName
				)
			: base(xml, sign, clientData, baseDoc)
		{
			// Parsed after the base constructor has received the same bytes, because
			// CreateDocument reads pdPol immediately.
			pdPol = XmlUtil.DeserializeXmlToClass<DP_PDPOL_v1_03>(xml);
			this.baseDoc = baseDoc;
			this.docTypeName = docTypeName;
			// This call must stay last: the builders read pdPol, baseDoc and docTypeName, so
			// assigning any of them later would render with nulls.
			this.CreateDocument();
		}

		/// <summary>
		/// Blocks appear top to bottom in call order. DefineStyles must come first so the style
		/// names used later exist, and CreateSection must come before every builder that touches
		/// section.
		/// </summary>
		private void CreateDocument()
		{
			this.document = new MigraDocCore.DocumentObjectModel.Document();

			this.document.Info.Title = "PDPOL";
			this.document.Info.Author = "";

			DefineStyles();
			CreateSection();
			CreateHeader();
			CreateInfoTicket();
			CreateESignatureBlock();
			CreateBaseDocBlock();
		}

		/// <summary>
		/// Defines the named styles, each derived from "Normal". Only "Table" and "TableSmall" are
		/// referenced by this class's builders.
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
		/// The page width of 21cm minus the 1.5cm and 1.0cm side margins leaves 18.5cm, enough for
		/// the 17cm info table.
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
			// Only null is rejected. An empty title passes and prints as an empty centered line.
			if (docTypeName == null)
				throw new System.ArgumentException("Передано пустое имя квитанции");

			MigraDocCore.DocumentObjectModel.Paragraph paragraph = section.AddParagraph("Визуализация электронного документа");
			paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Right;
			paragraph.Style = "Table";

			section.AddParagraph();

			// ToUpper uses the current culture, so a Cyrillic title is capitalized correctly.
			section.AddParagraph(docTypeName.ToUpper()).Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;

			section.AddParagraph(String.Empty);
		}

		/// <summary>
		/// Builds a borderless table whose 1.5cm first column is an empty indent, with every text
		/// placed in column index 1. Underlined value rows pair with "TableSmall" caption rows
		/// below them, and empty "TableSmall" rows add small gaps between groups.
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

			// The first row is left empty as padding above the operator line.
			MigraDocCore.DocumentObjectModel.Tables.Row tempRow = table.AddRow();

			tempRow = table.AddRow();
			tempRow.Style = "TableSmall";
			tempRow = table.AddRow();
			tempRow.Format.Alignment = ParagraphAlignment.Center;

			// When the operator element is missing, an empty paragraph keeps the underline, so the
			// caption sits under a blank line.
			if(pdPol.Document.EdoOperatorInfo!=null)
			{
				tempRow[1].AddParagraph("Оператор электронного документооборота "
				                        +GetCompanyNameFromContragentInfo(pdPol.Document.EdoOperatorInfo)
				                        +" (ИНН "+GetCompanyInnFromContragentInfo(pdPol.Document.EdoOperatorInfo)
				                        +", код "+pdPol.Document.EdoOperatorInfo.Id+")");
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
			p.AddFormattedText(pdPol.Document.ConfirmInfo.SendDate, MigraDocCore.DocumentObjectModel.TextFormat.Bold);
			p.AddText(" ");
			// The time's dots are turned into colons, as in "09.15.00" becoming "09:15:00". The
			// date keeps its stored form.
			p.AddFormattedText(pdPol.Document.ConfirmInfo.SendTime.Replace('.',':'), MigraDocCore.DocumentObjectModel.TextFormat.Bold);
			p.AddText(" был получен документ в файле");

			tempRow = table.AddRow();
			tempRow.Style = "TableSmall";

			tempRow = table.AddRow();
			tempRow.Format.Alignment = ParagraphAlignment.Center;

			// Prefers SendFileInfo.FileName. Only when SendFileInfo is absent does it read
			// SendFileInfo1.FileName1, so one of the two elements must exist.
			string fileName = null;
			var ci = pdPol.Document.ConfirmInfo;
			if(ci.SendFileInfo == null)
			{
				fileName = ci.SendFileInfo1.FileName1;
			}
			else
			{
				fileName = ci.SendFileInfo.FileName;
			}
			tempRow[1].AddParagraph(fileName);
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
			// Builds "Name, ИНН inn КПП kpp, ИД ЭДО id". The КПП fragment is added only for a
			// non-empty KPP, and the null alternative concatenates as nothing. For a foreign
			// company the value after "ИНН" is its TaxPayerCode.
			tempRow[1].AddParagraph(GetCompanyNameFromContragentInfo(pdPol.Document.SenderInfo.Item)
			    +", ИНН "+GetCompanyInnFromContragentInfo(pdPol.Document.SenderInfo.Item)
			    +(!String.IsNullOrEmpty(GetCompanyKppFromContragentInfo(pdPol.Document.SenderInfo.Item))?" КПП "+GetCompanyKppFromContragentInfo(pdPol.Document.SenderInfo.Item):null)
			    +", ИД ЭДО "+pdPol.Document.SenderInfo.Id);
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
			// Uses the same layout as the sender row, built from RecipientInfo, which must itself
			// be present.
			tempRow[1].AddParagraph(GetCompanyNameFromContragentInfo(pdPol.Document.RecipientInfo.Item)
			                        +", ИНН "+GetCompanyInnFromContragentInfo(pdPol.Document.RecipientInfo.Item)
			                        +(!String.IsNullOrEmpty(GetCompanyKppFromContragentInfo(pdPol.Document.RecipientInfo.Item))?" КПП "+GetCompanyKppFromContragentInfo(pdPol.Document.RecipientInfo.Item):null)
			                        +", ИД ЭДО "+pdPol.Document.RecipientInfo.Id);
			tempRow[1].Borders.Bottom.Visible = true;

			tempRow = table.AddRow();
			tempRow.Style = "TableSmall";
			tempRow.Format.Alignment = ParagraphAlignment.Center;
			tempRow[1].AddParagraph("(наименование организации, ИНН/КПП; ФИО индивидуального предпринимателя (физического лица), ИНН (при наличии); идентификатор участника ЭДО)");

			tempRow = table.AddRow();
			tempRow.Style = "TableSmall";
		}

		/// <summary>
		/// Adds three spacer paragraphs and a borderless five-column table with one row. Only the
		/// 6.0cm column at index 2 can receive text.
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
				// Runs only when the inherited pkcs7SignPart1 is non-null. The signer string is
				// centered in a fully bordered cell, and otherwise the row stays blank.
				row[2].AddParagraph(GetSignerNameAndTitleString()).Format.Alignment = ParagraphAlignment.Center;
				row[2].Borders.Visible = true;
			}
		}


		private void CreateBaseDocBlock()
		{
			// Null, empty or whitespace-only reference text skips the whole block, including its
			// spacing.
			if (String.IsNullOrWhiteSpace(baseDoc)) return;

			section.AddParagraph();
			section.AddParagraph();
			section.AddParagraph();

			MigraDocCore.DocumentObjectModel.Paragraph paragraph = section.AddParagraph("Квитанция на документ:");
			paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;

			// The reference text is printed verbatim on a centered, underlined line.
			paragraph = section.AddParagraph(baseDoc);
			paragraph.Format.Borders.Bottom.Visible = true;
			paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
		}


		#region methods to avoid code duplication for null-checks

		/// <summary>
		/// Accepts object so that any of the three party types can be passed. PersonInfo gives
		/// "FamilyName Name MiddleName", and CompanyInfo and ForeignCompany give OrgName. Other
		/// types, null, or a PersonInfo without PersonName give an empty string.
		/// </summary>
		private string GetCompanyNameFromContragentInfo(object info)
		{
			if (info == null) return string.Empty;

			if (info is v1_03.PersonInfo)
			{
				v1_03.PersonInfo pInfo = (v1_03.PersonInfo)info;
				if (pInfo.PersonName != null)
				{
					// Null name parts format as empty, so a missing MiddleName leaves a trailing
					// space.
					return string.Format("{0} {1} {2}", pInfo.PersonName.FamilyName, pInfo.PersonName.Name, pInfo.PersonName.MiddleName);
				}
			}
			else if (info is v1_03.CompanyInfo)
			{
				v1_03.CompanyInfo cInfo = (v1_03.CompanyInfo)info;
				return cInfo.OrgName;
			}
			else if(info is v1_03.ForeignCompany)
			{
				v1_03.ForeignCompany cInfo = (v1_03.ForeignCompany)info;
				return cInfo.OrgName;
			}
			return string.Empty;
		}
		/// <summary>
		/// An argument statically typed EdoOperatorInfo binds to this overload rather than the
		/// object one, because C# picks the more specific parameter type.
		/// </summary>
		private string GetCompanyNameFromContragentInfo(v1_03.EdoOperatorInfo info)
		{
			if (info == null) return string.Empty;
			return info.OrgName;
		}

		/// <summary>
		/// Returns the tax number for each party type. A PersonInfo returns Inn only when
		/// PersonName is present, and a ForeignCompany returns its TaxPayerCode in place of an INN.
		/// </summary>
		private string GetCompanyInnFromContragentInfo(object info)
		{
			if (info == null) return string.Empty;

			if (info is v1_03.PersonInfo)
			{
				var pInfo = (v1_03.PersonInfo)info;
				if (pInfo.PersonName != null)
				{
					return pInfo.Inn;
				}
			}
			else if (info is v1_03.CompanyInfo)
			{
				var cInfo = (v1_03.CompanyInfo)info;
				return cInfo.Inn;
			}
			else if (info is v1_03.ForeignCompany)
			{
				var cInfo = (v1_03.ForeignCompany)info;
				return cInfo.TaxPayerCode;
			}

			return string.Empty;
		}
		/// <summary>
		/// This overload serves the operator row, where the argument is typed EdoOperatorInfo.
		/// </summary>
		private string GetCompanyInnFromContragentInfo(v1_03.EdoOperatorInfo info)
		{
			if (info == null) return string.Empty;
			return info.Inn;
		}

		/// <summary>
		/// Only CompanyInfo yields a KPP. PersonInfo, ForeignCompany and null give an empty string,
		/// which makes the caller omit the КПП fragment.
		/// </summary>
		private string GetCompanyKppFromContragentInfo(object info)
		{
			if (info == null) return string.Empty;

			if (info is v1_03.CompanyInfo)
			{
				v1_03.CompanyInfo cInfo = (v1_03.CompanyInfo)info;
				return cInfo.Kpp;
			}

			return string.Empty;
		}
		#endregion

	}
}
