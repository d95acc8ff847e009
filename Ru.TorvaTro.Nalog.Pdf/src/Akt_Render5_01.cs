/*
 * Renders a two-part act of completed work (version 5.01 structure) as a MigraDocCore document.
 * The constructor parses the first part's XML and, when given, the second part's XML into typed
 * models held in part1 and part2, then builds the whole layout at once. The build steps run in a
 * fixed order and each appends to the one shared section, so that order is the order of content on
 * the page: styles, page setup, header, works table with group totals, closing statement, the
 * executor and customer details, and the signature stamps. The stamps compare each signature's
 * data from the base class (pkcs7SignPart1, pkcs7SignPart2) with the signer declared in the
 * matching part. Small helpers turn party, address and signer data into display strings.
 */
using System;
using System.Linq;
using System.Text;

using Ru.TorvaTro.Nalog.DP_AKTPRM;
using Ru.TorvaTro.Nalog.DP_AKTPRM.v5_01;
using Ru.TorvaTro.Xml;
using Org.BouncyCastle.X509.Store;

namespace Ru.TorvaTro.Nalog.Pdf
{
    /// <summary>
    /// Класс формирует PDF представление по структуре документа версии 5.0.1
    /// </summary>
    public class Akt_Render5_01 : AbstractRender
    {
        /// <summary>
        /// First part of the act. It supplies the header, the works, the executor's details and the
        /// handover signer. It is always deserialized and read without a null check.
        /// </summary>
        DP_IAKTPRM_v5_01 part1;

        /// <summary>
        /// Second part of the act. It stays null when no second XML is passed, and the acceptor's
        /// signer line is then left blank.
        /// </summary>
        DP_ZAKTPRM_v5_01 part2;

        /// <summary>
        /// The only section. It is created in CreateSection, so every later build step depends on
        /// that step having run first.
        /// </summary>
        MigraDocCore.DocumentObjectModel.Section section;

        MigraDocCore.DocumentObjectModel.Unit lineBold = (MigraDocCore.DocumentObjectModel.Unit)"0.04cm";
        /// <summary>
        /// Width of the main table's grid lines.
        /// </summary>
        MigraDocCore.DocumentObjectModel.Unit lineNormal = (MigraDocCore.DocumentObjectModel.Unit)"0.02cm";

        /// <summary>
        /// All rendering happens inside the constructor, so the document is fully built by the time
        /// the object exists.
        /// </summary>
        public Akt_Render5_01(byte[] xml_part1, byte[] signature_part1, byte[] xml_part2, byte[] signature_part2, ClientData clientData)
            : base(xml_part1, signature_part1, xml_part2, signature_part2, clientData)
        {
            this.part1 = Util.DeserializeXmlToClass<DP_IAKTPRM_v5_01>(xml_part1);
            // The second part is optional. Leaving part2 null is what later steps check before
            // they read acceptor data.
            if (xml_part2 != null)
                this.part2 = Util.DeserializeXmlToClass<DP_ZAKTPRM_v5_01>(xml_part2);
            // Runs last because the build steps read part1 and part2.
            CreateDocument();
        }


        /// <summary>
        /// Each step appends to this.section, so reordering the calls reorders the printed blocks.
        /// DefineStyles must come before the tables, which refer to styles by name.
        /// </summary>
        private void CreateDocument()
        {
            this.document = new MigraDocCore.DocumentObjectModel.Document();
            this.document.Info.Title = "AKT";
            this.document.Info.Author = "";

            DefineStyles();
            CreateSection();
            CreateHeader();
            CreateMailTable();
            CreateSubTableText();
            CreateOrgInfoBlock();
            CreateESignatureBlock();
        }

        /// <summary>
        /// Named styles are derived from Normal and set their own font and size. Body text is 10
        /// pt, "Table" is 8 pt, "TableBold" is 10 pt bold, and "TableSmall" is 6 pt, used for
        /// captions and spacer rows.
        /// </summary>
        private void DefineStyles()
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

            style = this.document.Styles.AddStyle("GosHeader", "Normal");
            style.Font.Name = "Times New Roman";
            style.Font.Size = 6;
            style.Font.Bold = false;
            style.Font.Italic = false;

            // Customer style
            style = this.document.Styles.AddStyle("Table", "Normal");
            style.Font.Name = "Times New Roman";
            style.Font.Size = 8;
            style.Font.Bold = false;
            style.Font.Italic = false;

            style = this.document.Styles.AddStyle("TableBold", "Normal");
            style.Font.Name = "Times New Roman";
            style.Font.Size = 10;
            style.Font.Bold = true;
            style.Font.Italic = false;

            style = this.document.Styles.AddStyle("TableSmall", "Normal");
            style.Font.Name = "Times New Roman";
            style.Font.Size = 6;
            style.Font.Bold = false;
            style.Font.Italic = false;


            style = this.document.Styles.AddStyle("Table_1px", "Normal");
            style.Font.Name = "Times New Roman";
            style.Font.Size = (MigraDocCore.DocumentObjectModel.Unit)"0.01pt";
            style.Font.Bold = false;
            style.Font.Italic = false;
        }

        /// <summary>
        /// A4 portrait with 1.5 cm left and top margins and 1.0 cm right and bottom margins. That
        /// leaves 21.0 − 2.5 = 18.5 cm of usable width for the tables below.
        /// </summary>
        private void CreateSection()
        {
            this.section = this.document.AddSection();

            this.section.PageSetup.PageFormat = MigraDocCore.DocumentObjectModel.PageFormat.A4;
            this.section.PageSetup.Orientation = MigraDocCore.DocumentObjectModel.Orientation.Portrait;
            this.section.PageSetup.LeftMargin = (MigraDocCore.DocumentObjectModel.Unit)"1.5cm";
            this.section.PageSetup.TopMargin = (MigraDocCore.DocumentObjectModel.Unit)"1.5cm";
            this.section.PageSetup.RightMargin = (MigraDocCore.DocumentObjectModel.Unit)"1.0cm";
            this.section.PageSetup.BottomMargin = (MigraDocCore.DocumentObjectModel.Unit)"1.0cm";
        }

        private void CreateHeader()
        {
            // The non-breaking space keeps "АКТ" and "№" on the same line. Number and date are
            // inserted as the model returns them, without reformatting.
            MigraDocCore.DocumentObjectModel.Paragraph paragraph = this.section.AddParagraph(String.Format("АКТ\u00A0№ {0} от {1}", part1.Document.AktInfo.Number, part1.Document.AktInfo.Date));
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;

            paragraph = section.AddParagraph("о выполнении работ (оказании услуг)");
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;

            // The empty paragraphs are vertical spacing around the act title taken from
            // AktInfo.Title.
            paragraph = section.AddParagraph(String.Empty);
            paragraph = this.section.AddParagraph(part1.Document.AktInfo.Title);
            paragraph = this.section.AddParagraph(String.Empty);
        }

        /// <summary>
        /// Builds one bordered grid. The head step adds all eight columns before any row, because
        /// the body writes into cells 0–7 of every row.
        /// </summary>
        private void CreateMailTable()
        {
            MigraDocCore.DocumentObjectModel.Tables.Table mainTable = this.section.AddTable();
            mainTable.Style = "Table";
            mainTable.Comment = "mainTable";
            mainTable.Borders.Color = MigraDocCore.DocumentObjectModel.Colors.Black;
            mainTable.Borders.Width = lineNormal; 
            // A zero indent aligns the table with the left page margin.
            mainTable.Rows.LeftIndent = 0;

            CreateMainTable_head(mainTable);
            CreateMainTable_bodyAndTotal(mainTable);
        }

        /// <summary>
        /// Defines eight columns and a single caption row. HeadingFormat makes MigraDoc repeat this
        /// row at the top of each page when the table breaks across pages.
        /// </summary>
        private void CreateMainTable_head(MigraDocCore.DocumentObjectModel.Tables.Table table)
        {
            table.AddColumn((MigraDocCore.DocumentObjectModel.Unit)"0.5cm").Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;
            table.AddColumn((MigraDocCore.DocumentObjectModel.Unit)"7.0cm").Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;
            table.AddColumn((MigraDocCore.DocumentObjectModel.Unit)"1.7cm").Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;
            table.AddColumn((MigraDocCore.DocumentObjectModel.Unit)"1.5cm").Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;
            table.AddColumn((MigraDocCore.DocumentObjectModel.Unit)"2.0cm").Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;
            table.AddColumn((MigraDocCore.DocumentObjectModel.Unit)"2.0cm").Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;
            table.AddColumn((MigraDocCore.DocumentObjectModel.Unit)"2.0cm").Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;
            table.AddColumn((MigraDocCore.DocumentObjectModel.Unit)"2.0cm").Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;
            MigraDocCore.DocumentObjectModel.Tables.Row row = null;

            row = table.AddRow();
            row.HeadingFormat = true;
            row.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            row.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;

            row.Cells[0].AddParagraph("№");
            row.Cells[1].AddParagraph("Наименование работы (услуги)");
            row.Cells[2].AddParagraph("Количество");
            row.Cells[3].AddParagraph("Ед. изм.");
            row.Cells[4].AddParagraph("Цена,\r\nруб. коп.");
            row.Cells[5].AddParagraph("Сумма без учета НДС, руб. коп.");
            row.Cells[6].AddParagraph("НДС");
            row.Cells[7].AddParagraph("Сумма с учетом НДС, руб. коп.");
        }

        /// <summary>
        /// Adds one row per Work, followed by a totals row for each WorkInfo group. For example,
        /// groups with 3 and 1 works produce 3 + 1 + 1 + 1 = 6 rows under the caption row. Both
        /// WorkInfo and each group's Work collection must be non-null, because foreach on null
        /// throws.
        /// </summary>
        private void CreateMainTable_bodyAndTotal(MigraDocCore.DocumentObjectModel.Tables.Table table)
        {
            MigraDocCore.DocumentObjectModel.Tables.Row row;

            foreach (WorkInfo info in part1.Document.AktInfo.WorkInfo)
            {
                foreach (Work work in info.Work)
                {
                    row = table.AddRow();
                    row.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
                    // Values are strings placed exactly as they appear in the XML, with no numeric
                    // formatting. NullToEmptyString gives each cell a non-null paragraph text.
                    row[0].AddParagraph(NullToEmptyString(work.Number));
                    row[1].AddParagraph(NullToEmptyString(work.Name));
                    // The name column overrides the row's centre alignment so long names read
                    // left-aligned.
                    row[1].Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;
                    row[2].AddParagraph(NullToEmptyString(work.Count));
                    row[3].AddParagraph(NullToEmptyString(work.UnitName));
                    row[4].AddParagraph(NullToEmptyString(work.Cost));
                    row[5].AddParagraph(NullToEmptyString(work.CostWithoutVAT));
                    row[6].AddParagraph(NullToEmptyString(work.Vat));
                    row[7].AddParagraph(NullToEmptyString(work.CostWithVAT));
                }

                row = table.AddRow();
                row.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
                // MergeRight = 4 spans cells 0–4, so the right-aligned "Итого:" sits directly
                // before the three sum columns 5–7. Hiding that merged cell's borders leaves only
                // the total figures boxed.
                row[0].MergeRight = 4;
                row[0].Style = "TableBold";
                row[0].AddParagraph("Итого:");
                row[0].Borders.Visible = false;
                row[0].Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Right;

                // Group totals come from the WorkInfo element itself. They are not summed from the
                // rows above.
                row[5].AddParagraph(NullToEmptyString(info.CostWithoutVAT));
                row[6].AddParagraph(NullToEmptyString(info.Vat));
                row[7].AddParagraph(NullToEmptyString(info.CostWithVAT));
            }
        }

        private void CreateSubTableText()
        {
            MigraDocCore.DocumentObjectModel.Paragraph paragraph;

            paragraph = section.AddParagraph(String.Empty);

            paragraph = section.AddParagraph("Вышеперечисленные работы (услуги) выполнены в полном объеме и в срок. Заказчик претензий по объему, качеству и срокам оказания услуг претензий не имеет.");
            paragraph.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;
            // The 12 mm first-line indent sets off the acceptance statement, which has an empty
            // paragraph before and after it.
            paragraph.Format.FirstLineIndent = (MigraDocCore.DocumentObjectModel.Unit)"12mm";

            paragraph = section.AddParagraph(String.Empty);
        }

        /// <summary>
        /// A borderless nine-column table, 18.4 cm wide. Columns 0–3 hold the executor, column 4 is
        /// a gap, and columns 5–8 hold the customer. Fill-in lines are drawn by switching on single
        /// cells' bottom borders. The customer's name, INN, KPP and address cells are written as
        /// empty underlined cells.
        /// </summary>
        private void CreateOrgInfoBlock()
        {
            MigraDocCore.DocumentObjectModel.Tables.Table table = this.section.AddTable();
            table.Style = "Table";
            table.Comment = "mainTable";
            table.Borders.Visible = false;
            table.Rows.LeftIndent = 0;

            table.AddColumn((MigraDocCore.DocumentObjectModel.Unit)"1.5cm").Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;
            table.AddColumn((MigraDocCore.DocumentObjectModel.Unit)"3.0cm").Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;
            table.AddColumn((MigraDocCore.DocumentObjectModel.Unit)"1.2cm").Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;
            table.AddColumn((MigraDocCore.DocumentObjectModel.Unit)"3.0cm").Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;
            table.AddColumn((MigraDocCore.DocumentObjectModel.Unit)"1.0cm").Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;
            table.AddColumn((MigraDocCore.DocumentObjectModel.Unit)"1.5cm").Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;
            table.AddColumn((MigraDocCore.DocumentObjectModel.Unit)"3.0cm").Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;
            table.AddColumn((MigraDocCore.DocumentObjectModel.Unit)"1.2cm").Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;
            table.AddColumn((MigraDocCore.DocumentObjectModel.Unit)"3.0cm").Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;

            MigraDocCore.DocumentObjectModel.Tables.Row row = table.AddRow();
            // Bold style for the two party headings. Each heading spans four columns through
            // MergeRight = 3.
            row.Style = "TableBold";

            row[0].AddParagraph("ИСПОЛНИТЕЛЬ");
            row[0].MergeRight = 3;

            row[5].AddParagraph("ЗАКАЗЧИК");
            row[5].MergeRight = 3;

            // Empty small-font rows serve as thin vertical spacers between lines of the block.
            row = table.AddRow();
            row.Style = "TableSmall";

            row = table.AddRow();

            // With no Executor, an empty paragraph keeps the underlined name line blank.
            if (part1.Document.AktInfo.Executor != null)
            {
                row[0].AddParagraph(GetCompanyNameFromContragentInfo(part1.Document.AktInfo.Executor.IdenficicationInfo));
            }
            else
            {
                row[0].AddParagraph();
            }

            row[0].MergeRight = 3;
            // A cell-level bottom border shows even though the table's borders are hidden, which
            // is how the underline appears.
            row[0].Borders.Bottom.Visible = true;

            row[5].AddParagraph();
            row[5].MergeRight = 3;
            row[5].Borders.Bottom.Visible = true;

            row = table.AddRow();
            row.Style = "TableSmall";
            row.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;

            row[0].AddParagraph("(наименование организации)");
            row[0].MergeRight = 3;

            row[5].AddParagraph("(наименование организации)");
            row[5].MergeRight = 3;

            row = table.AddRow();
            row.Style = "TableSmall";

            // Layout of this line: label in cell 0, value in cell 1, KPP label in cell 2 and value
            // in cell 3, mirrored in cells 5–8 for the customer.
            row = table.AddRow();

            row[0].AddParagraph("ИНН");

            if (part1.Document.AktInfo.Executor != null)
            {
               row[1].AddParagraph(GetCompanyInnFromContragentInfo(part1.Document.AktInfo.Executor.IdenficicationInfo));
            }
            else
            {
                row[1].AddParagraph();
            }

            row[1].Borders.Bottom.Visible = true;

            row[2].AddParagraph("КПП").Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;

            if (part1.Document.AktInfo.Executor != null)
            { 
                // The KPP helper returns text only for a company, so a person executor gets an
                // empty underlined KPP cell.
                row[3].AddParagraph(GetCompanyKppFromContragentInfo(part1.Document.AktInfo.Executor.IdenficicationInfo));
            }
            else
            {
                row[3].AddParagraph();
            }

            row[3].Borders.Bottom.Visible = true;

            row[5].AddParagraph("ИНН");
            row[6].AddParagraph("");
            row[6].Borders.Bottom.Visible = true;

            row[7].AddParagraph("КПП").Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            row[8].AddParagraph("");
            row[8].Borders.Bottom.Visible = true;

            row = table.AddRow();
            row.Style = "TableSmall";

            row = table.AddRow();

            row[0].AddParagraph("Адрес");
            // Both the Executor and its Address must be present. The value cell then spans cells
            // 1–3 through MergeRight = 2, so the underline runs to the end of the executor half.
            if (part1.Document.AktInfo.Executor != null && part1.Document.AktInfo.Executor.Address != null)
            {
                row[1].AddParagraph(GetAddressString(part1.Document.AktInfo.Executor.Address));
            }
            else
            {
                row[1].AddParagraph();
            }
            row[1].MergeRight = 2;
            row[1].Borders.Bottom.Visible = true;

            row[5].AddParagraph("Адрес");
            row[6].AddParagraph("");
            row[6].MergeRight = 2;
            row[6].Borders.Bottom.Visible = true;

            // Two blank rows separate the address from the signer lines.
            table.AddRow();
            table.AddRow();

            row = table.AddRow();

            // The executor's signer comes from part1's HandOver and the acceptor's from part2's
            // Acceptor. Either cell stays empty but underlined when its source is missing.
            if (part1.Document.AktInfo.HandOver != null)
                row[0].AddParagraph(GetExecutorInfo(part1.Document.AktInfo.HandOver.ExecutorSignature));

            row[0].Borders.Bottom.Visible = true;
            row[0].MergeRight = 3;

            if (part2 != null)
                if (part2.Document.AktInfo.Acceptor != null)
                    row[5].AddParagraph(GetAcceptorInfo(part2.Document.AktInfo.Acceptor.AcceptorSignature));

            row[5].Borders.Bottom.Visible = true;
            row[5].MergeRight = 3;

            row = table.AddRow();
            row.Style = "TableSmall";
            row.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;

            row[0].AddParagraph("(должность, фио)");
            row[0].MergeRight = 3;

            row[5].AddParagraph("(должность, фио)");
            row[5].MergeRight = 3;
        }

        /// <summary>
        /// Places a boxed stamp in cell 1 for the first signature and in cell 3 for the second;
        /// cells 0 and 2 are margin and gap. GetSignerNameAndTitle extracts a SignData, which is
        /// compared with the signer declared in the matching part. A mismatch shades that stamp
        /// light pink. Cell text and borders are added only after both checks.
        /// </summary>
        private void CreateESignatureBlock()
        {

            SignData signer1 = null;
            SignData signer2 = null;

            section.AddParagraph();
            section.AddParagraph();
            MigraDocCore.DocumentObjectModel.Tables.Table table = this.section.AddTable();
            table.Style = "Table";
            table.Comment = "mainTable";
            table.Borders.Visible = false;
            table.Rows.LeftIndent = 0;

            table.AddColumn((MigraDocCore.DocumentObjectModel.Unit)"1.5cm").Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;
            table.AddColumn((MigraDocCore.DocumentObjectModel.Unit)"6.0cm").Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;
            table.AddColumn((MigraDocCore.DocumentObjectModel.Unit)"3.7cm").Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;
            table.AddColumn((MigraDocCore.DocumentObjectModel.Unit)"6.0cm").Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;

            MigraDocCore.DocumentObjectModel.Tables.Row row = table.AddRow();

            //Ответственное лицо передающей стороны
            string signerTitle1 = string.Empty;
            // The OGRN line is set only for a SignerIP. Concatenating a null string adds nothing
            // in C#, so the stamp omits that line for other signer kinds.
            string signerOgrn1 = null;

            //Ответственное лицо принимающей стороны
            string signerTitle2 = string.Empty;
            string signerOgrn2 = null;

            // These stay null when no signer data could be extracted from the signature.
            string signerResult1 = null;
            string signerResult2 = null;

            if (pkcs7SignPart1 != null)
            {
                signer1 = GetSignerNameAndTitle(pkcs7SignPart1);

                //Ответственное лицо совпадает с пользователем, иначе выделяем красным цветом
                bool isOk = true;

                if (signer1 != null)
                {
                    // Only SignerUL and SignerIP are checked. Any other Item leaves isOk true and
                    // adds neither a title line nor an OGRN line.
                    if (part1.Document.Signer.Item is SignerUL)
                    {
                        SignerUL signer = (SignerUL)part1.Document.Signer.Item;

                        // Builds "Family Name Middle" for a case-insensitive comparison with the
                        // certificate name. A null PersonName gives a null fio, which matches only
                        // a null certificate name.
                        string fio = signer.PersonName == null ? null : signer.PersonName.FamilyName + " " + signer.PersonName.Name + " " + signer.PersonName.MiddleName;
                        if (!String.Equals(signer1.Name, fio, StringComparison.OrdinalIgnoreCase))
                        {
                            isOk = false;
                        }

                        signerTitle1 = signer.Title + "\r\n";
                    }
                    else if (part1.Document.Signer.Item is SignerIP)
                    {
                        SignerIP signer = (SignerIP)part1.Document.Signer.Item;

                        string fio = signer.PersonName == null ? null : signer.PersonName.FamilyName + " " + signer.PersonName.Name + " " + signer.PersonName.MiddleName;
                        // A SignerIP must match on name, INN and OGRN. The INN check accepts a
                        // "00" prefix on either side. For example, certificate INN "001234567890"
                        // matches document INN "1234567890" through the second alternative.
                        if (!String.Equals(signer1.Name, fio, StringComparison.OrdinalIgnoreCase)
                            || !(String.Equals(signer1.INN, signer.Inn, StringComparison.OrdinalIgnoreCase) || String.Equals(signer1.INN, "00" + signer.Inn, StringComparison.OrdinalIgnoreCase) || String.Equals("00" + signer1.INN, signer.Inn, StringComparison.OrdinalIgnoreCase))
                            || !String.Equals(signer1.Ogrn, signer.GosRegInfo, StringComparison.OrdinalIgnoreCase))
                        {
                            isOk = false;
                        }

                        // The OGRN printed on the stamp is the one from the signature data, not
                        // the XML value.
                        signerOgrn1 = signer1.Ogrn + "\r\n";
                    }

                    // Stamp lines in order: certificate name, signing date, UL title or IP OGRN,
                    // "ИНН: …", then the fixed final line.
                    signerResult1 = signer1.Name + "\r\n" + signer1.Date + "\r\n" + signerTitle1 + signerOgrn1 +
                        "ИНН: " + signer1.INN + "\r\nЭлектронная подпись верна";

                    // Only the first stamp's cell is shaded. The second stamp's result is handled
                    // separately below.
                    if (!isOk) row[1].Shading.Color = MigraDocCore.DocumentObjectModel.Colors.LightPink;
                }
            }

            // Reads part2, so this relies on the second part having been parsed whenever a second
            // signature is present.
            if (pkcs7SignPart2 != null)
            {
                signer2 = GetSignerNameAndTitle(pkcs7SignPart2);

                //Ответственное лицо совпадает с пользователем, иначе выделяем красным цветом
                bool isOk = true;

                if (signer2 != null)
                {
                    if (part2.Document.Signer.Item is SignerUL)
                    {
                        SignerUL signer = (SignerUL)part2.Document.Signer.Item;

                        string fio = signer.PersonName == null ? null : signer.PersonName.FamilyName + " " + signer.PersonName.Name + " " + signer.PersonName.MiddleName;
                        if (!String.Equals(signer2.Name, fio, StringComparison.OrdinalIgnoreCase))
                        {
                            isOk = false;
                        }

                        signerTitle2 = signer.Title + "\r\n";
                    }
                    else if (part2.Document.Signer.Item is SignerIP)
                    {
                        SignerIP signer = (SignerIP)part2.Document.Signer.Item;

                        string fio = signer.PersonName == null ? null : signer.PersonName.FamilyName + " " + signer.PersonName.Name + " " + signer.PersonName.MiddleName;
                        if (!String.Equals(signer2.Name, fio, StringComparison.OrdinalIgnoreCase)
                            || !(String.Equals(signer2.INN, signer.Inn, StringComparison.OrdinalIgnoreCase) || String.Equals(signer2.INN, "00" + signer.Inn, StringComparison.OrdinalIgnoreCase) || String.Equals("00" + signer2.INN, signer.Inn, StringComparison.OrdinalIgnoreCase))
                            || !String.Equals(signer2.Ogrn, signer.GosRegInfo, StringComparison.OrdinalIgnoreCase))
                        {
                            isOk = false;
                        }

                        signerOgrn2 = signer2.Ogrn + "\r\n";
                    }

                    signerResult2 = signer2.Name + "\r\n" + signer2.Date + "\r\n" + signerTitle2 + signerOgrn2 +
                        "ИНН: " + signer2.INN + "\r\nЭлектронная подпись верна";

                    if (!isOk) row[3].Shading.Color = MigraDocCore.DocumentObjectModel.Colors.LightPink;
                }
            }

            // Text and borders are added here, after shading has already been decided for the same
            // cells. A missing signature leaves its cell unboxed.
            if (pkcs7SignPart1 != null)
            {
                row[1].AddParagraph(signerResult1).Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;

                row[1].Borders.Visible = true;
            }

            if (pkcs7SignPart2 != null)
            {
                row[3].AddParagraph(signerResult2).Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;

                row[3].Borders.Visible = true;
            }

        }

        /// <summary>
        /// Получить наименование организации из ContragentInfo
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        private string GetCompanyNameFromContragentInfo(IdenficicationInfo info)
        {
            // A null info gives an empty name instead of failing.
            if (info == null)
                return string.Empty;

            // A person becomes "Family Name Middle". A person without PersonName, or any other
            // contragent type, falls through to an empty string. A company's OrgName is returned
            // as is, even when it is null.
            if (info.ContragentInfo is PersonInfo)
            {
                PersonInfo pInfo = (PersonInfo)info.ContragentInfo;

                if (pInfo.PersonName != null)
                {
                    return String.Format("{0} {1} {2}", pInfo.PersonName.FamilyName, pInfo.PersonName.Name, pInfo.PersonName.MiddleName);
                }
            }
            else if (info.ContragentInfo is CompanyInfo)
            {
                CompanyInfo cInfo = (CompanyInfo)info.ContragentInfo;
                return cInfo.OrgName;
            }

            return string.Empty;
        }

        /// <summary>
        /// Получить ИНН из ContragentInfo
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        private string GetCompanyInnFromContragentInfo(IdenficicationInfo info)
        {
            if (info == null)
                return string.Empty;

            if (info.ContragentInfo is PersonInfo)
            {
                PersonInfo pInfo = (PersonInfo)info.ContragentInfo;

                // A person's INN is returned only when PersonName is set. Otherwise the result is
                // empty.
                if (pInfo.PersonName != null)
                {
                    return pInfo.Inn;
                }
            }
            else if (info.ContragentInfo is CompanyInfo)
            {
                CompanyInfo cInfo = (CompanyInfo)info.ContragentInfo;
                return cInfo.Inn;
            }

            return string.Empty;
        }

        /// <summary>
        /// Получить КПП из ContragentInfo
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        private string GetCompanyKppFromContragentInfo(IdenficicationInfo info)
        {
            // KPP exists only for companies. Persons, other types and missing data all yield an
            // empty string.
            if (info == null || info.ContragentInfo == null)
                return string.Empty;

            if (info.ContragentInfo is CompanyInfo)
            {
                CompanyInfo cInfo = (CompanyInfo)info.ContragentInfo;
                return cInfo.Kpp;
            }

            return string.Empty;
        }

        /// <summary>
        /// Получить строку с адресом
        /// </summary>
        /// <param name="address">адрес</param>
        /// <returns></returns>
        private string GetAddressString(Address address)
        {
            // Formats are tried in order: foreign address, then Russian structured address, then
            // free AddressText, otherwise an empty string. A foreign address is prefixed with the
            // OKSM short country name when the lookup finds one.
            if (address.AddressForeign != null)
            {
                OKSM oksm = new OKSM();
                string countryShortName = oksm.GetShortName(address.AddressForeign.CountryCode);
                if (string.IsNullOrEmpty(countryShortName)) return address.AddressForeign.Value;

                return String.Format("{0}, {1}", countryShortName, address.AddressForeign.Value);
            }
            else if (address.AddressRu != null)
            {
                StringBuilder sbAddress = new StringBuilder();

                // Each Russian part is appended with a trailing ", " only when it is non-empty
                // after DashToEmptyString.
                if (!string.IsNullOrEmpty(DashToEmptyString(address.AddressRu.Index))) sbAddress.AppendFormat("{0}, ", address.AddressRu.Index);

                KSFNalog ksfNalog = new KSFNalog();
                // The region name is looked up from RegionCode and skipped when the lookup returns
                // nothing.
                string regionName = ksfNalog.GetRegionName(address.AddressRu.RegionCode);

                if (!string.IsNullOrEmpty(regionName)) sbAddress.AppendFormat("{0}, ", regionName);

                if (!string.IsNullOrEmpty(DashToEmptyString(address.AddressRu.District))) sbAddress.AppendFormat("{0}, ", address.AddressRu.District);
                if (!string.IsNullOrEmpty(address.AddressRu.City))
                {
                    // The city is added only if more than three characters remain after the three
                    // city names are removed. For example, "г. Москва" leaves "г. " (3 characters)
                    // and is skipped, while "г. Казань" stays 9 characters and is added.
                    string cityTemp = address.AddressRu.City.Replace("Москва", string.Empty).Replace("Санкт-Петербург", string.Empty).Replace("Севастополь", string.Empty);
                    if (cityTemp.Length > 3)
                        sbAddress.AppendFormat("{0}, ", address.AddressRu.City);
                }
                if (!string.IsNullOrEmpty(DashToEmptyString(address.AddressRu.NaselPunkt))) sbAddress.AppendFormat("{0}, ", address.AddressRu.NaselPunkt);
                if (!string.IsNullOrEmpty(DashToEmptyString(address.AddressRu.Street))) sbAddress.AppendFormat("{0}, ", address.AddressRu.Street);
                if (!string.IsNullOrEmpty(DashToEmptyString(address.AddressRu.House))) sbAddress.AppendFormat("{0}, ", address.AddressRu.House);
                if (!string.IsNullOrEmpty(DashToEmptyString(address.AddressRu.Korpus))) sbAddress.AppendFormat("{0}, ", address.AddressRu.Korpus);
                // The flat number ends with a space instead of a comma, so the Trim below removes
                // it.
                if (!string.IsNullOrEmpty(DashToEmptyString(address.AddressRu.FlatNumber))) sbAddress.AppendFormat("{0} ", address.AddressRu.FlatNumber);

                // Trim, then drop one trailing comma. For example, "123456, ул. Ленина, 5, "
                // becomes "123456, ул. Ленина, 5," and then "123456, ул. Ленина, 5".
                string addrStr = sbAddress.ToString().Trim();

                if (!string.IsNullOrEmpty(addrStr))
                    if (addrStr.EndsWith(","))
                        return addrStr.Substring(0, addrStr.Length - 1);

                return addrStr;
            }
            else if(!string.IsNullOrEmpty(address.AddressText))
            {
                return address.AddressText;
            }

            return string.Empty;
        }

        /// <summary>
        /// Produces "Title, Family Name Middle", or just the name when Title is empty. A title with
        /// no PersonName gives "Title, ".
        /// </summary>
        private string GetExecutorInfo(ExecutorSignature executor)
        {
            string executorName = string.Empty;

            if (executor.PersonName != null)
            {
                executorName = String.Format("{0} {1} {2}", executor.PersonName.FamilyName, executor.PersonName.Name, executor.PersonName.MiddleName);
            }

            if (String.IsNullOrEmpty(executor.Title))
                return executorName;

            return String.Format("{0}, {1}", executor.Title, executorName);
        }

        /// <summary>
        /// Same format as GetExecutorInfo, applied to the acceptor's signature data.
        /// </summary>
        private string GetAcceptorInfo(AcceptorSignature acceptor)
        {
            string executorName = string.Empty;

            if (acceptor.PersonName != null)
            {
                executorName = String.Format("{0} {1} {2}", acceptor.PersonName.FamilyName, acceptor.PersonName.Name, acceptor.PersonName.MiddleName);
            }

            if (String.IsNullOrEmpty(acceptor.Title))
                return executorName;

            return String.Format("{0}, {1}", acceptor.Title, executorName);
        }

        /// <summary>
        /// Maps null to an empty string, so the result is never null and table cells always receive
        /// text.
        /// </summary>
        private string NullToEmptyString(string str)
        {
            return string.IsNullOrEmpty(str) ? string.Empty : str;
        }
    }
}
