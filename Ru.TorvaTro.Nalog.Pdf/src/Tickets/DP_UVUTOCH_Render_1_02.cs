/*
 * Turns a DP_UVUTOCH v1.02 XML notice into a MigraDoc document ready for rendering. The
 * constructor deserializes the XML into the uvutoch field and builds the whole document at once.
 * CreateDocument has to define the styles and create the shared section first, because every later
 * block adds content to that section and refers to styles by name. The notice kind is derived from
 * the first ten characters of the referenced receipt file name, and it selects both the heading
 * and the wording of the body line. A signature stamp is added only when the inherited
 * pkcs7SignPart1 is non-null, and a closing block appears only when baseDoc has text.
 */
using System;
using System.Drawing;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Shapes;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.Rendering;
using PdfSharpCore.Drawing;
using PdfSharpCore.Fonts;
using PdfSharpCore.Pdf;

using Ru.TorvaTro.Nalog.DP_UVUTOCH;

namespace Ru.TorvaTro.Nalog.Pdf.Tickets
{
  public class DP_UVUTOCH_Render_1_02 : AbstractRender
  {
    
    /// <summary>
    /// Set once in the constructor and read by every content method, so it must be assigned before
    /// CreateDocument runs.
    /// </summary>
    private Ru.TorvaTro.Nalog.DP_UVUTOCH.DP_UVUTOCH_v1_02 uvutoch;
    /// <summary>
    /// Created by CreateSection; the header, info, signature and base-doc builders all append to it
    /// and would hit a null reference if called before it exists.
    /// </summary>
    MigraDocCore.DocumentObjectModel.Section section;
    private readonly string baseDoc = null;
    private readonly string docTypeName = null;

    public DP_UVUTOCH_Render_1_02(byte[] xml, byte[] sign, ClientData clientData, string baseDoc, string docTypeName)
      : base(xml, sign, clientData, baseDoc)
    {
      uvutoch = Ru.TorvaTro.Xml.Util.DeserializeXmlToClass<Ru.TorvaTro.Nalog.DP_UVUTOCH.DP_UVUTOCH_v1_02>(xml);
      this.baseDoc = baseDoc;
      this.docTypeName = docTypeName;
      // This runs last because CreateBaseDocBlock reads this.baseDoc, which is only assigned on
      // the line above.
      CreateDocument();
    }

    private void CreateDocument()
    {
      document = new MigraDocCore.DocumentObjectModel.Document();
      // Set some document properties.
      document.Info.Title = "UVUTOCH";
      document.Info.Author = "";

      // Define some styles.
      DefineStyles();

      // Create your document contents.
      CreateSection();
      // Blocks appear on the page in call order: heading, sender and recipient details, signature
      // stamp, then the base-document receipt.
      CreateHeader();
      CreateInfoTicket();
      CreateESignatureBlock();
      CreateBaseDocBlock();
    }


     /// <summary>
     /// Only "Table" and "TableSmall" are referenced by the builders below; each added style
     /// derives from Normal and still restates its font explicitly.
     /// </summary>
     void DefineStyles()
    {
      // Get the predefined style Normal.
      MigraDocCore.DocumentObjectModel.Style style = this.document.Styles["Normal"];
      // Because all styles are derived from Normal, the next line changes the 
      // font of the whole document. Or, more exactly, it changes the font of
      // all styles and paragraphs that do not redefine the font.
      style.Font.Name = "Times New Roman";
      style.Font.Size = 10;
    
      style.Font.Bold = false;
      style.Font.Italic = false;

      //Стиль для текста допблоков
      style = this.document.Styles.AddStyle("GosHeader", "Normal");
      style.Font.Name = "Times New Roman";
      style.Font.Size = 8;
      style.Font.Bold = false;
      style.Font.Italic = false;

      // Стиль для текста таблицы
      style = this.document.Styles.AddStyle("Table", "Normal");
      style.Font.Name = "Times New Roman";
      style.Font.Size = 11;
      style.Font.Bold = false;
      style.Font.Italic = false;

      //Стиль для выделенного текста таблицы
      style = this.document.Styles.AddStyle("TableBold", "Normal");
      style.Font.Name = "Times New Roman";
      style.Font.Size = 12;
      style.Font.Bold = true;
      style.Font.Italic = false;

      //Стиль для выделенного малого текста таблицы
      style = this.document.Styles.AddStyle("TableBoldSmall", "Normal");
      style.Font.Name = "Times New Roman";
      style.Font.Size = 13;
      style.Font.Bold = true;
      style.Font.Italic = false;

      //Стиль для малого текста таблицы
      style = this.document.Styles.AddStyle("TableSmall", "Normal");
      style.Font.Name = "Times New Roman";
      // The 6pt size is used for spacer rows between table lines and for the small captions under
      // underlined lines, which keeps those gaps narrow.
      style.Font.Size = 6;
      style.Font.Bold = false;
      style.Font.Italic = false;

      //Стиль для таблиц с рамкой 1 пиксель
      style = this.document.Styles.AddStyle("Table_1px", "Normal");
      style.Font.Name = "Times New Roman";
      style.Font.Size = "0.01pt";
      style.Font.Bold = false;
      style.Font.Italic = false;
    }

    /// <summary>
    /// With A4 at 21cm wide, these margins leave 18.5cm (21 − 1.5 − 1.0) of width, and the 17cm
    /// info table fits inside it.
    /// </summary>
    void CreateSection()
    {
      // Each MigraDoc document needs at least one section.
      section = this.document.AddSection();
      section.PageSetup.PageFormat = MigraDocCore.DocumentObjectModel.PageFormat.A4;
      section.PageSetup.Orientation = MigraDocCore.DocumentObjectModel.Orientation.Portrait;
      section.PageSetup.LeftMargin = "1.5cm";
      section.PageSetup.TopMargin = "1.5cm";
      section.PageSetup.RightMargin = "1.0cm";
      section.PageSetup.BottomMargin = "1.0cm";
    }

    /// <summary>
    /// Gives the centered heading for the notice kind. GetUType returns only the three handled
    /// values, so the default branch is reached only if the enum gains a member that is not mapped
    /// here.
    /// </summary>
    string DocType()
    {
      Ru.TorvaTro.Nalog.Pdf.Tickets.UvutochType utype = GetUType();
      switch (utype)
      {
        case Ru.TorvaTro.Nalog.Pdf.Tickets.UvutochType.Utoch:
          return "УВЕДОМЛЕНИЕ ОБ УТОЧНЕНИИ ДОКУМЕНТА";
        case Ru.TorvaTro.Nalog.Pdf.Tickets.UvutochType.Refuse_Sign:
          return "ОТКАЗ В ПОДПИСИ ДОКУМЕНТА";
        case Ru.TorvaTro.Nalog.Pdf.Tickets.UvutochType.Refuse_Annul:
          return "ОТКАЗ ОТ АННУЛИРОВАНИЯ ДОКУМЕНТА";
        default: throw new System.ArgumentException("Задан неверный тип уведомления на уточнение");
      }
    }

    /// <summary>
    /// Gives the lowercase phrase placed before " от &lt;date&gt;" in the body, e.g. Refuse_Annul
    /// yields "отказ от аннулирования документа от …".
    /// </summary>
    string TextCommnent()
    {
      Ru.TorvaTro.Nalog.Pdf.Tickets.UvutochType utype = GetUType();
      switch (utype)
      {
        case Ru.TorvaTro.Nalog.Pdf.Tickets.UvutochType.Utoch:
          return "уведомление об уточнении";
        case Ru.TorvaTro.Nalog.Pdf.Tickets.UvutochType.Refuse_Sign:
          return "отказ в подписи документа";
        case Ru.TorvaTro.Nalog.Pdf.Tickets.UvutochType.Refuse_Annul:
          return "отказ от аннулирования документа";
        default: throw new System.ArgumentException("Задан неверный тип уведомления на уточнение");
      }
    }

    /// <summary>
    /// Matching is ordinal and case-insensitive on the first ten characters: "dp_prannul_…" gives
    /// Refuse_Annul, "DP_IAKTPRM…" or "DP_OTORG12…" give Refuse_Sign, and any other prefix gives
    /// Utoch. A null FileName throws at .Length.
    /// </summary>
    private Ru.TorvaTro.Nalog.Pdf.Tickets.UvutochType GetUType()
    {
      string file_name = uvutoch.Document.RefineInfo.ReceiptFileInfo.FileName;
      // Substring(0, 10) would throw ArgumentOutOfRangeException on a shorter name, so names under
      // ten characters are treated as Refuse_Sign before any prefix test.
      if (file_name.Length < 10) return Ru.TorvaTro.Nalog.Pdf.Tickets.UvutochType.Refuse_Sign;
      if (file_name.Substring(0, 10).Equals("DP_PRANNUL", StringComparison.OrdinalIgnoreCase))
        return Ru.TorvaTro.Nalog.Pdf.Tickets.UvutochType.Refuse_Annul;
      if (file_name.Substring(0, 10).Equals("DP_IAKTPRM", StringComparison.OrdinalIgnoreCase))
        return Ru.TorvaTro.Nalog.Pdf.Tickets.UvutochType.Refuse_Sign;
      if (file_name.Substring(0, 10).Equals("DP_OTORG12", StringComparison.OrdinalIgnoreCase))
        return Ru.TorvaTro.Nalog.Pdf.Tickets.UvutochType.Refuse_Sign;
      return Ru.TorvaTro.Nalog.Pdf.Tickets.UvutochType.Utoch;
    }
    
    /// <summary>
    /// Writes a right-aligned caption in the 11pt Table style, then a blank line, the centered
    /// heading in Normal style, and another blank line.
    /// </summary>
    void CreateHeader()
    {
      MigraDocCore.DocumentObjectModel.Paragraph paragraph = section.AddParagraph("Визуализация электронного документа");
      paragraph.Format.Alignment = ParagraphAlignment.Right;
      paragraph.Style = "Table";

      section.AddParagraph();

      section.AddParagraph(DocType()).Format.Alignment = ParagraphAlignment.Center;
     
      section.AddParagraph(string.Empty);
    }

    /// <summary>
    /// Column 0 stays empty as a 1.5cm indent and all text goes into column 1. Content rows
    /// alternate with 6pt TableSmall spacer rows, and a bottom border on a content cell draws the
    /// fill-in line.
    /// </summary>
    void CreateInfoTicket()
    {
      section.AddParagraph();
      Table table = section.AddTable();
      table.Style = "Table";
      table.Comment = "mainTable";
      table.Borders.Visible = false;
      table.Rows.LeftIndent = 0;

      // Before you can add a row, you must define the columns
      Column column = table.AddColumn("1.5cm");
      column.Format.Alignment = ParagraphAlignment.Left;

      column = table.AddColumn("15.5cm");
      column.Format.Alignment = ParagraphAlignment.Left;

      // Create the header of the table
      Row row = table.AddRow();

      // Two leading empty rows: the first uses the table's 11pt style and the second the 6pt
      // spacer style.
      row = table.AddRow();
      row.Style = "TableSmall";
      
      // Create the first row
      row = table.AddRow();
      row.Format.Alignment = ParagraphAlignment.Center;
      // The line reads "Name, ИНН inn КПП kpp, ИД ЭДО id". An empty KPP adds null, which
      // concatenates as nothing, and a person member never has a KPP. A null Item still gets an
      // empty paragraph so the underlined line is drawn.
      if (uvutoch.Document.EdoMemberInfo.Item != null)
      {
        row[1].AddParagraph(
                this.GetCompanyNameFromContragentInfo(uvutoch.Document.EdoMemberInfo.Item)
                + ", ИНН " + this.GetCompanyInnFromContragentInfo(uvutoch.Document.EdoMemberInfo.Item)
                + (!System.String.IsNullOrEmpty(this.GetCompanyKppFromContragentInfo(uvutoch.Document.EdoMemberInfo.Item)) ?
                        " КПП " + this.GetCompanyKppFromContragentInfo(uvutoch.Document.EdoMemberInfo.Item) : null)
                + ", ИД ЭДО " + uvutoch.Document.EdoMemberInfo.Id);
      }
      else row[1].AddParagraph();

      //Линия подчёркивания строки
      row[1].Borders.Bottom.Visible = true;

      //Текст ниже строки
      row = table.AddRow();
      row.Style = "TableSmall";
      row.Format.Alignment = ParagraphAlignment.Center;
      row[1].AddParagraph("(наименование организации, ИНН/КПП; ФИО индивидуального предпринимателя (физического лица), ИНН (при наличии); идентификатор участника ЭДО)");
      
      row = table.AddRow();
      row.Style = "TableSmall";
      row = table.AddRow();

      
      //Строчка 3
      row[1].AddParagraph("направляет в сторону ");

      row = table.AddRow();
      row.Style = "TableSmall";
      
      //Строка для получателя
      row = table.AddRow();
      // This line is filled from DocumentSender, with the same layout and null handling as the
      // member line above.
      if (uvutoch.Document.DocumentSender.Item != null)
      {
        row[1].AddParagraph(
                this.GetCompanyNameFromContragentInfo(uvutoch.Document.DocumentSender.Item)
                + ", ИНН " + this.GetCompanyInnFromContragentInfo(uvutoch.Document.DocumentSender.Item)
                + (!System.String.IsNullOrEmpty(this.GetCompanyKppFromContragentInfo(uvutoch.Document.DocumentSender.Item)) ?
                        " КПП " + this.GetCompanyKppFromContragentInfo(uvutoch.Document.DocumentSender.Item) : null)
                + ", ИД ЭДО " + uvutoch.Document.DocumentSender.Id);
      }
      else row[1].AddParagraph();

      //Линия подчёркивания строки
      row[1].Borders.Bottom.Visible = true; 

      //Текст ниже строки
      row = table.AddRow();
      row.Style = "TableSmall";
      row.Format.Alignment = ParagraphAlignment.Center;
      row[1].AddParagraph("(наименование организации, ИНН/КПП; ФИО индивидуального предпринимателя (физического лица), ИНН (при наличии); идентификатор участника ЭДО)");

      row = table.AddRow();
      row.Style = "TableSmall";
      row = table.AddRow();

      //Строчка 5
      MigraDocCore.DocumentObjectModel.Paragraph paragraph = row[1].AddParagraph(this.TextCommnent() + " от ");
      // Date and time are joined as strings, and dots in the time become colons, e.g. "14.05.07"
      // is shown as "14:05:07".
      paragraph.AddFormattedText(uvutoch.Document.RefineInfo.ReceiptDate + " " + uvutoch.Document.RefineInfo.ReceiptTime.Replace('.', ':'), TextFormat.Bold);
      paragraph.AddText(" на документ");

      row = table.AddRow();
      row.Style = "TableSmall";
      row = table.AddRow();
      // The referenced receipt file name is printed in full and underlined. Its prefix is what
      // GetUType uses to pick the notice kind.
      row[1].AddParagraph(uvutoch.Document.RefineInfo.ReceiptFileInfo.FileName);
      row[1].Borders.Bottom.Visible = true;

      row = table.AddRow();
      row.Style = "TableSmall";
      row = table.AddRow();
      MigraDocCore.DocumentObjectModel.Paragraph paragraphCommnt = row[1].AddParagraph();
      paragraphCommnt.AddFormattedText("Комментарий отправителя:", TextFormat.Bold);

      row = table.AddRow();
      row.Style = "TableSmall";
      row = table.AddRow();
      // RefineText is printed unchanged under the bold caption.
      row[1].AddParagraph(uvutoch.Document.RefineInfo.RefineText);
    }

    /// <summary>
    /// The table has five columns but only column 2 (6cm) receives content, a fully bordered signer
    /// stamp. When pkcs7SignPart1 is null, the table has only one empty row.
    /// </summary>
    void CreateESignatureBlock()
    {
      section.AddParagraph();
      section.AddParagraph();
      section.AddParagraph();
      Table table = section.AddTable();
      table.Style = "Table";
      table.Comment = "mainTable";
      table.Borders.Visible = false;
      table.Rows.LeftIndent = 0;

      // Before you can add a row, you must define the columns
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

      if (this.pkcs7SignPart1 != null)
      {
        SignData signRect = GetSignerNameAndTitle(this.pkcs7SignPart1);
        // GetSignerNameAndTitle supplies OGRN and INN from the signature, while FillSigner takes
        // the name and title from the XML Signer node.
        row[2].AddParagraph(FillSigner(signRect)).Format.Alignment = ParagraphAlignment.Center; 
        row[2].Borders.Visible = true;
      }
    }

    /// <summary>
    /// Builds four CRLF-separated lines: name, then title or OGRN, then INN, then the fixed
    /// verification text. For example, an empty title gives "name\r\nogrn\r\ninn\r\nЭлектронная
    /// подпись верна". With no Signer node the result is empty, but the bordered cell is still
    /// drawn.
    /// </summary>
    string FillSigner(SignData signRectangle)
    {
      if (uvutoch.Document.Signer == null) return string.Empty;

      Ru.TorvaTro.Nalog.DP_UVUTOCH.v1_02.Signer signNode = uvutoch.Document.Signer;

      var title = signNode.Title;
      var ogrn = signRectangle.Ogrn;
      var inn = signRectangle.INN + "\r\n";

      // With a title, the OGRN is dropped; without one, the OGRN takes its own line.
      var line2 = string.IsNullOrEmpty(title) ? ogrn + "\r\n" : title + "\r\n";
      return signNode.PersonName.ToString() + "\r\n" + line2 + inn + "Электронная подпись верна";
    }

    /// <summary>
    /// Null, empty or whitespace-only baseDoc adds nothing. Otherwise a centered caption and the
    /// centered, underlined baseDoc text follow three blank paragraphs.
    /// </summary>
    private void CreateBaseDocBlock()
    {
      if (string.IsNullOrWhiteSpace(baseDoc)) return;

      section.AddParagraph();
      section.AddParagraph();
      section.AddParagraph();
      var paragraph = section.AddParagraph("Квитанция на документ:");
      paragraph.Format.Alignment = ParagraphAlignment.Center;
      paragraph = section.AddParagraph(baseDoc);
      paragraph.Format.Borders.Bottom.Visible = true;
      paragraph.Format.Alignment = ParagraphAlignment.Center;
    }

    /// <summary>
    /// A person gives "Family Name Middle" joined by single spaces, and a null part leaves a blank,
    /// e.g. "Family Name ". A person without PersonName, or any other subtype, gives an empty
    /// string.
    /// </summary>
    private string GetCompanyNameFromContragentInfo(Ru.TorvaTro.Nalog.DP_UVUTOCH.v1_02.AbstractEdoMemberInfo info)
    {
      if (info == null) return string.Empty;
      else if (info is Ru.TorvaTro.Nalog.DP_UVUTOCH.v1_02.PersonInfo)
      {
        Ru.TorvaTro.Nalog.DP_UVUTOCH.v1_02.PersonInfo personInfo = (Ru.TorvaTro.Nalog.DP_UVUTOCH.v1_02.PersonInfo)info;
        if (personInfo.PersonName != null)
        { return string.Format("{0} {1} {2}", personInfo.PersonName.FamilyName, personInfo.PersonName.Name, personInfo.PersonName.MiddleName); }
      }
      else if (info is Ru.TorvaTro.Nalog.DP_UVUTOCH.v1_02.CompanyInfo)
      {
        Ru.TorvaTro.Nalog.DP_UVUTOCH.v1_02.CompanyInfo orgInfo = (Ru.TorvaTro.Nalog.DP_UVUTOCH.v1_02.CompanyInfo)info;
        return orgInfo.OrgName;
      }
      return string.Empty;
    }

    /// <summary>
    /// A person's INN is returned only when PersonName is set; otherwise the result is empty even
    /// if Inn has a value.
    /// </summary>
    private string GetCompanyInnFromContragentInfo(Ru.TorvaTro.Nalog.DP_UVUTOCH.v1_02.AbstractEdoMemberInfo info)
    {
      if (info == null) return string.Empty;
      else if (info is Ru.TorvaTro.Nalog.DP_UVUTOCH.v1_02.PersonInfo)
      {
        Ru.TorvaTro.Nalog.DP_UVUTOCH.v1_02.PersonInfo personInfo = (Ru.TorvaTro.Nalog.DP_UVUTOCH.v1_02.PersonInfo)info;
        if (personInfo.PersonName != null)
        { return personInfo.Inn; }
      }
      else if (info is Ru.TorvaTro.Nalog.DP_UVUTOCH.v1_02.CompanyInfo)
      {
        Ru.TorvaTro.Nalog.DP_UVUTOCH.v1_02.CompanyInfo orgInfo = (Ru.TorvaTro.Nalog.DP_UVUTOCH.v1_02.CompanyInfo)info;
        return orgInfo.Inn;
      }
      return string.Empty;
    }

    /// <summary>
    /// Only companies carry a KPP. Null info fails the type test and returns an empty string, which
    /// makes callers omit the " КПП" part.
    /// </summary>
    private string GetCompanyKppFromContragentInfo(Ru.TorvaTro.Nalog.DP_UVUTOCH.v1_02.AbstractEdoMemberInfo info)
    {
      if (info is Ru.TorvaTro.Nalog.DP_UVUTOCH.v1_02.CompanyInfo)
      {
        Ru.TorvaTro.Nalog.DP_UVUTOCH.v1_02.CompanyInfo orgInfo = (Ru.TorvaTro.Nalog.DP_UVUTOCH.v1_02.CompanyInfo)info;
        return orgInfo.Kpp;
      }
      return string.Empty;
    }
    
  }
}
