/*
 * Tests the PDF renderers in the Pdf namespaces. Each test builds a renderer from the XML samples,
 * turns its PDF into text with pdftotext -layout through Pdf006TicketTests.Poppler, and matches
 * expected rows as regexes whose words may be separated by any whitespace. AssertRenders renders a
 * seller file alone and with its buyer file, showing the buyer's rows appear only in the second.
 * Other tests edit one attribute of a sample as windows-1251 text to check payment-order wrapping,
 * quantity changes and unit codes. One test signs the seller file with a test certificate,
 * checking both the stamp and the refusal of a signature over other bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using Ru.TorvaTro.Nalog.Pdf;
using Ru.TorvaTro.Nalog.Pdf.UPD;
using Xunit;

namespace Tests
{
    public class Pdf006DocumentTests
    {
        /// <summary>
        /// Matches the five constructor arguments the renderers take, so each test passes a lambda
        /// that builds its renderer.
        /// </summary>
        delegate AbstractRender Render(byte[] seller, byte[] sellerSign, byte[] buyer, byte[] buyerSign, ClientData clientData);

        static byte[] Data(string dir, string name)
        {
            return File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", dir, name));
        }

        /// <summary>The PDF's text as pdftotext lays it out: a row of the form stays on one line.</summary>
        static string Text(AbstractRender render)
        {
            // -layout keeps each row of the form on one line, which lets Row match a row as a
            // single regex; pdftotext must be installed where the tests run.
            return Pdf006TicketTests.Poppler("pdftotext", render.Save(), "-layout");
        }

        /// <summary>The words of a row, in order, whatever columns stand between them.</summary>
        static string Row(string row)
        {
            // "Всего к оплате 250.00" becomes Всего\s+к\s+оплате\s+250\.00, so column gaps of any
            // width match, and the escaped dot matches only a literal dot.
            return string.Join(@"\s+", row.Split(' ').Select(Regex.Escape));
        }

        /// <summary>
        /// Renders the seller's part alone and with the buyer's part: the seller's rows are in both,
        /// the buyer's only where the buyer's part is given.
        /// </summary>
        static void AssertRenders(Render render, string dir, string seller, string buyer, string[] sellerRows, string[] buyerRows)
        {
            // The signatures and client data are left null, so both renderings skip signature
            // checks.
            string alone = Text(render(Data(dir, seller), null, null, null, null));
            string both = Text(render(Data(dir, seller), null, Data(dir, buyer), null, null));
            foreach (string row in sellerRows)
            {
                Assert.Matches(Row(row), alone);
                Assert.Matches(Row(row), both);
            }
            foreach (string row in buyerRows)
            {
                // A buyer row missing from the seller-only text shows that it comes from the
                // buyer's file.
                Assert.DoesNotMatch(Row(row), alone);
                Assert.Matches(Row(row), both);
            }
        }

        /// <summary>
        /// Paper is 2 × 100.00 = 200.00 plus 20% tax of 40.00, giving 240.00; delivery is 50.00
        /// untaxed; the totals are 250.00 before tax and 290.00 after.
        /// </summary>
        static readonly string[] InvoiceRows =
        {
            "СЧЕТ-ФАКТУРА № 15 от 15.01.2020", "Продавец: ООО Продавец", "ИНН/КПП продавца: 7700000002/770001001",
            "Покупатель: АО Покупатель", "Валюта: наименование, код: Российский рубль, 643",
            "1 Бумага 796 ШТ 2 100.00 200.00 без акциза 20% 40.00 240.00",
            "2 Доставка 796 ШТ 1 50.00 50.00 без акциза",
            "Всего к оплате 250.00 X 40.00 290.00", "Договор 7 от 01.01.2020", "Товары переданы"
        };
        static readonly string[] InvoiceAcceptance = { "Кладовщик Петров Петр Петрович", "Дата получения (приемки) 16.01.2020", "Товары приняты без претензий" };

        [Fact]
        public void NSCHFDOPPR_RendersTheInvoiceAndTheBuyersAcceptance()
        {
            // Each renderer adds the line naming its own form order; this one's is appended to the
            // shared invoice rows.
            AssertRenders((a, b, c, d, e) => new ON_NSCHFDOPPR_Render_5_01(a, b, c, d, e), "005inv", "nschfdoppr_501.xml", "nschfdoppok_501.xml",
                InvoiceRows.Concat(new[] { "от 02.04.21 № 534" }).ToArray(), InvoiceAcceptance);
        }

        [Fact]
        public void NSCHFDOPPR_before_534_RendersTheInvoiceAndTheBuyersAcceptance()
        {
            // This renderer and the SCHF one also print the delivery row's tax columns as без НДС,
            // a row the shared list leaves out.
            AssertRenders((a, b, c, d, e) => new ON_NSCHFDOPPR_before_534(a, b, c, d, e), "005inv", "nschfdoppr_501.xml", "nschfdoppok_501.xml",
                InvoiceRows.Concat(new[] { "от 19.08.2017 № 981", "2 Доставка 796 ШТ 1 50.00 50.00 без акциза без НДС без НДС 50.00" }).ToArray(), InvoiceAcceptance);
        }

        [Fact]
        public void SCHFDOPPR_RendersTheInvoiceAndTheBuyersAcceptance()
        {
            AssertRenders((a, b, c, d, e) => new ON_SCHFDOPPR_Render_5_01(a, b, c, d, e), "005inv", "schfdoppr_501.xml", "schfdoppok_501.xml",
                InvoiceRows.Concat(new[] { "от 24.03.16 № ММВ-7-15/155@", "2 Доставка 796 ШТ 1 50.00 50.00 без акциза без НДС без НДС 50.00" }).ToArray(),
                InvoiceAcceptance.Concat(new[] { "составителя документа АО Покупатель ООО Продавец" }).ToArray());
        }

        [Fact]
        public void NSCHFDOPPR_PaymentOrders_GoOnAFreshLineWhereTheMeasuredLineIsFull()
        {
            var win1251 = System.Text.Encoding.GetEncoding(1251);
            // Fifteen orders, numbered 101 to 115, are enough to overflow the line the renderer
            // measures for them.
            string orders = string.Concat(Enumerable.Range(101, 15).Select(n => "<СвПРД НомерПРД=\"" + n + "\" ДатаПРД=\"10.01.2020\"/>"));
            // The orders are inserted before the buyer element, as siblings of the seller data in
            // the invoice info.
            byte[] xml = win1251.GetBytes(win1251.GetString(Data("005inv", "nschfdoppr_501.xml")).Replace("<СвПокуп>", orders + "<СвПокуп>"));

            string text = Text(new ON_NSCHFDOPPR_Render_5_01(xml, null, null, null, null));
            // The orders past the measured width start a fresh line, under the first ones and without the label
            Assert.Single(Regex.Matches(text, "К платежно-расчетному документу №:"));
            Assert.Matches(Row("К платежно-расчетному документу №: 101 от 10.01.2020, 102 от 10.01.2020"), text);
            // Multiline anchors ^ at each line, so this needs a line that begins with spaces or
            // non-breaking spaces followed by an order number and no label.
            Assert.Matches(new Regex(@"^[ \u00A0]+1\d\d от 10\.01\.2020, ", RegexOptions.Multiline), text);
            // The last two orders still appear, so the wrap drops none of them.
            Assert.Matches(Row("114 от 10.01.2020, 115 от 10.01.2020"), text);
        }

        /// <summary>
        /// Before the change, 2 × 100.00 = 200.00 plus 40.00 tax gives 240.00; after, 2 × 90.00 =
        /// 180.00 untaxed. The decrease row shows 20.00 = 200.00 − 180.00, the 40.00 tax and 60.00
        /// in all.
        /// </summary>
        static readonly string[] CorrectionRows =
        {
            "Корректировочный счет-фактура № 3 от 20.03.2019", "Продавец: ООО Продавец", "ИНН/КПП покупателя: 7700000003/770001001",
            "А (до изменения) 796 ШТ 2 100.00 200.00 без акциза 20% 40.00 240.00",
            "Б (после изменения) 796 ШТ 2 90.00 180.00 без акциза без",
            "Г (уменьшение) X X X X 20.00 X X 40.00 60.00",
            "Всего увеличение (сумма строк В) - X X - -", "Всего уменьшение (сумма строк Г) 20.00 X X 40.00 60.00",
            "Основание изменения стоимости Скидка"
        };
        static readonly string[] CorrectionAgreement = { "Изменение стоимости согласовано", "Директор Сидоров Сидор", "Дата 21.03.2019" };

        /// <summary>
        /// The text of each correction renderer's PDF of its seller's file, with one attribute of the file replaced.
        /// </summary>
        static IEnumerable<string> CorrectionsWith(string attribute, string replacement)
        {
            var win1251 = System.Text.Encoding.GetEncoding(1251);
            // The four correction renderers run as two pairs, each pair reading one seller file.
            var renders = new (Render, string)[]
            {
                ((a, b, c, d, e) => new ON_KORSCHFDOPPR_Render_5_01(a, b, c, d, e), "korschfdoppr_501.xml"),
                ((a, b, c, d, e) => new ON_KORSCHFDOPPR_Render_5_01_before_534(a, b, c, d, e), "korschfdoppr_501.xml"),
                ((a, b, c, d, e) => new ON_NKORSCHFDOPPR_Render_5_01(a, b, c, d, e), "nkorschfdoppr_501.xml"),
                ((a, b, c, d, e) => new ON_NKORSCHFDOPPR_Render_5_01_before_534(a, b, c, d, e), "nkorschfdoppr_501.xml"),
            };
            foreach (var (render, file) in renders)
            {
                // Every occurrence of the attribute text in the sample is replaced before the
                // bytes are handed to the renderer.
                byte[] xml = win1251.GetBytes(win1251.GetString(Data("005inv", file)).Replace(attribute, replacement));
                // The texts are produced lazily, so each renderer runs only when the caller's
                // foreach reaches it.
                yield return Text(render(xml, null, null, null, null));
            }
        }

        [Fact]
        public void Corrections_PrintAQuantityDropInTheDecreaseRow()
        {
            // Lowering the after-quantity from 2 to 1 must print 1 in the decrease row's quantity
            // column, while the price column keeps X.
            foreach (string text in CorrectionsWith("КолТовПосле=\"2\"", "КолТовПосле=\"1\""))
                Assert.Matches(Row("Г (уменьшение) X X 1 X 20.00"), text);
        }

        [Fact]
        public void Corrections_PrintTheSymbolOfEachRowsUnitCode()
        {
            // Only the before-unit code changes, so row А shows 166 КГ while row Б keeps 796 ШТ,
            // showing that each row looks up its own symbol.
            foreach (string text in CorrectionsWith("ОКЕИ_ТовДо=\"796\"", "ОКЕИ_ТовДо=\"166\""))
            {
                Assert.Matches(Row("А (до изменения) 166 КГ 2 100.00"), text);
                Assert.Matches(Row("Б (после изменения) 796 ШТ 2 90.00"), text);
            }
        }

        [Fact]
        public void KORSCHFDOPPR_RendersTheCorrectionAndTheBuyersAgreement()
        {
            AssertRenders((a, b, c, d, e) => new ON_KORSCHFDOPPR_Render_5_01(a, b, c, d, e), "005inv", "korschfdoppr_501.xml", "korschfdoppok_501.xml",
                CorrectionRows.Concat(new[] { "от 02.04.21 № 534", "К передаточным (отгрузочным) документам Накладная № 15 от 15.01.2019" }).ToArray(), CorrectionAgreement);
        }

        [Fact]
        public void KORSCHFDOPPR_before_534_RendersTheCorrectionAndTheBuyersAgreement()
        {
            AssertRenders((a, b, c, d, e) => new ON_KORSCHFDOPPR_Render_5_01_before_534(a, b, c, d, e), "005inv", "korschfdoppr_501.xml", "korschfdoppok_501.xml",
                CorrectionRows.Concat(new[] { "от 13.04.16 № ММВ-7-15/189@", "К передаточным (отгрузочным) документам Накладная № 15 от 15.01.2019" }).ToArray(), CorrectionAgreement);
        }

        [Fact]
        public void NKORSCHFDOPPR_RendersTheCorrectionAndTheBuyersAgreement()
        {
            AssertRenders((a, b, c, d, e) => new ON_NKORSCHFDOPPR_Render_5_01(a, b, c, d, e), "005inv", "nkorschfdoppr_501.xml", "nkorschfdoppok_501.xml",
                CorrectionRows.Concat(new[] { "от 02.04.21 № 534" }).ToArray(), CorrectionAgreement);
        }

        [Fact]
        public void NKORSCHFDOPPR_before_534_RendersTheCorrectionAndTheBuyersAgreement()
        {
            AssertRenders((a, b, c, d, e) => new ON_NKORSCHFDOPPR_Render_5_01_before_534(a, b, c, d, e), "005inv", "nkorschfdoppr_501.xml", "nkorschfdoppok_501.xml",
                CorrectionRows.Concat(new[] { "от 12.10.20 № ЕД-7-26/736@" }).ToArray(), CorrectionAgreement);
        }

        [Fact]
        public void Akt_RendersTheActAndTheCustomersAcceptance()
        {
            // The act is read from the 005act folder and has its own rows; its customer's title
            // adds the signer line.
            AssertRenders((a, b, c, d, e) => new Akt_Render5_01(a, b, c, d, e), "005act", "DP_IAKTPRM.xml", "DP_ZAKTPRM.xml",
                new[] { "АКТ № 17 от 15.01.2024", "Исполнитель выполнил, а заказчик принял работы", "1 Монтаж 1 шт 1000.00 1000.00 200.00 1200.00",
                    "Итого: 1000.00 200.00 1200.00", "ИСПОЛНИТЕЛЬ ЗАКАЗЧИК", "ООО «Ромашка»", "ИНН 7701000002 КПП 770101001",
                    "Адрес 101000, г. Москва, Тверская, 1", "Директор, Иванов Иван Иванович" },
                new[] { "Иванович Главный инженер, Петров Пётр" });
        }

        static byte[] Sign(byte[] data)
        {
            // The private key is marked exportable when the PFX is loaded so CmsSigner can sign
            // with it.
            var cert = new X509Certificate2(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "006", "user.pfx"), "006", X509KeyStorageFlags.Exportable);
            // The true argument makes the signature detached, so the renderer must be given the
            // signed XML bytes to verify it.
            var cms = new SignedCms(new ContentInfo(data), true);
            var signer = new CmsSigner(cert);
            // A fixed signing time makes the stamp's date known, so it can be matched on the
            // signer's row below.
            signer.SignedAttributes.Add(new Pkcs9SigningTime(new DateTime(2020, 1, 15, 10, 0, 0)));
            cms.ComputeSignature(signer);
            return cms.Encode();
        }

        [Fact]
        public void SellersSignature_IsStampedWhenItMatches_AndRefusedWhenItDoesNot()
        {
            byte[] seller = Data("005inv", "nschfdoppr_501.xml"), buyer = Data("005inv", "nschfdoppok_501.xml");

            // The signature covers exactly the seller bytes passed as the first argument, so
            // verification passes and the stamp is printed.
            string text = Text(new ON_NSCHFDOPPR_Render_5_01(seller, Sign(seller), buyer, null, null));
            Assert.Matches(Row("Иванов Иван Иванович 15.01.2020"), text);
            Assert.Contains("Электронная подпись верна", text);

            // A signature over the buyer's bytes does not match the seller file, so the
            // constructor throws ArgumentException instead of rendering.
            var ex = Assert.Throws<ArgumentException>(() => new ON_NSCHFDOPPR_Render_5_01(seller, Sign(buyer), buyer, null, null));
            Assert.StartsWith("Ошибка проверки подписи титула продавца", ex.Message);
        }
    }
}
