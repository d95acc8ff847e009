/*
 * Renders each 005 receipt and ticket, and a transfer protocol, to PDF, then checks the result
 * through poppler's pdftotext and pdffonts run as child processes. Each ticket is rendered twice
 * from the same sample: once without a signature and once with a detached CMS signature made here
 * over the same bytes. Both PDFs must show the document's values, and only the signed one must
 * carry the signature stamp. A signature over another document, or bytes that do not decode, must
 * make the renderer's constructor throw. The last test opens the viewer window and closes it from
 * a timer.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Ru.TorvaTro.Nalog.Pdf;
using Ru.TorvaTro.Nalog.Pdf.Tickets;
using Xunit;

namespace Tests
{
    public class Pdf006TicketTests
    {
        static string Data(string name) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "006", name);
        /// <summary>
        /// Format names double as sample file names in the 005 data folder that the receipt tests
        /// also read.
        /// </summary>
        static byte[] Xml(string format) => File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "005", format + ".xml"));

        /// <summary>Detached CMS signature of the data by the test signer (its CA is in Mono's Trust store, see run.sh).</summary>
        static byte[] Sign(byte[] data)
        {
            // Passing true makes the signature detached, so the renderer must check it against the
            // XML it is given separately.
            var cms = new SignedCms(new ContentInfo(data), true);
            // The signer's key comes from the test PFX in the 006 data folder, opened with the
            // password "006".
            var signer = new CmsSigner(new X509Certificate2(Data("user.pfx"), "006"));
            // A fixed signing time keeps the signed attributes the same on every run.
            signer.SignedAttributes.Add(new Pkcs9SigningTime(new DateTime(2024, 5, 6, 9, 0, 0, DateTimeKind.Utc)));
            cms.ComputeSignature(signer);
            return cms.Encode();
        }

        const string BaseDoc = "Счет-фактура № 17 от 15.01.2024";
        const string DocTypeName = "Квитанция оператора";

        static AbstractRender Render(string format, byte[] xml, byte[] sign)
        {
            // The third argument is null for every renderer, and only the PRANNUL renderer takes
            // the extra false flag; an unknown format name throws with the name as its message.
            switch (format)
            {
                case "DP_IZVPOL_1_02": return new DP_IZVPOL_Render_1_02(xml, sign, null, BaseDoc, DocTypeName);
                case "DP_IZVPOL_1_03": return new DP_IZVPOL_Render_1_03(xml, sign, null, BaseDoc, DocTypeName);
                case "DP_PDPOL_1_02": return new DP_PDPOL_Render_1_02(xml, sign, null, BaseDoc, DocTypeName);
                case "DP_PDPOL_1_03": return new DP_PDPOL_Render_1_03(xml, sign, null, BaseDoc, DocTypeName);
                case "DP_PDOTPR_1_02": return new DP_PDOTPR_Render_1_02(xml, sign, null, BaseDoc, DocTypeName);
                case "DP_PDOTPR_1_03": return new DP_PDOTPR_Render_1_03(xml, sign, null, BaseDoc, DocTypeName);
                case "DP_PRANNUL_1_01": return new DP_PRANNUL_Render_1_01(xml, sign, null, BaseDoc, DocTypeName, false);
                case "DP_UVUTOCH_1_02": return new DP_UVUTOCH_Render_1_02(xml, sign, null, BaseDoc, DocTypeName);
                case "DP_UVUTOCH_1_03": return new DP_UVUTOCH_Render_1_03(xml, sign, null, BaseDoc, DocTypeName);
                case "DP_ERROR_1_01": return new DP_ERROR_Render_1_01(xml, sign, null, BaseDoc, DocTypeName);
            }
            throw new ArgumentException(format);
        }

        // the parties of the 005 test documents (tests/data/005) as the renderers print them
        const string Romashka = "ООО \"Ромашка\", ИНН 7701000002 КПП 770101001, ИД ЭДО 2AB-0001";
        const string Ivanov = "Иванов Иван Иванович, ИНН 500100000003, ИД ЭДО 2AB-0002";
        const string Operator = "ООО \"Оператор ЭДО\" (ИНН 7700000001, код 2AB)";
        const string SentFile = "ON_NSCHFDOPPR_2AB-0002_2AB-0001_20240115_4f1e9c";

        /// <summary>
        /// Each row lists texts that the named ticket must print; the parties appear in the order
        /// its renderer prints them.
        /// </summary>
        [Theory]
        [InlineData("DP_IZVPOL_1_02", new[] { Ivanov, Romashka, "15.01.2024 в 11:02:00", SentFile })]
        [InlineData("DP_IZVPOL_1_03", new[] { Ivanov, Romashka, "15.01.2024 в 11:02:00", SentFile })]
        [InlineData("DP_PDPOL_1_02", new[] { Operator, Romashka, Ivanov, "15.01.2024 10:16:05 был получен", SentFile })]
        [InlineData("DP_PDPOL_1_03", new[] { Operator, Romashka, Ivanov, "15.01.2024 10:16:05 был получен", SentFile })]
        [InlineData("DP_PDOTPR_1_02", new[] { Operator, Romashka, Ivanov, "15.01.2024 10:15:30 был отправлен", SentFile })]
        [InlineData("DP_PDOTPR_1_03", new[] { Operator, Romashka, "Blume GmbH, ИНН DE123456789, ИД ЭДО 2AB-0003", "15.01.2024 10:15:30 был отправлен", SentFile })]
        [InlineData("DP_PRANNUL_1_01", new[] { Romashka, Ivanov, SentFile, "Документ выставлен ошибочно" })]
        [InlineData("DP_UVUTOCH_1_02", new[] { "УВЕДОМЛЕНИЕ ОБ УТОЧНЕНИИ", Ivanov, Romashka, "15.01.2024 11:05:00", SentFile, "Неверно указан номер договора" })]
        [InlineData("DP_UVUTOCH_1_03", new[] { "УВЕДОМЛЕНИЕ ОБ УТОЧНЕНИИ", Ivanov, Romashka, "15.01.2024 11:05:00", SentFile, "Неверно указан номер договора" })]
        [InlineData("DP_ERROR_1_01", new[] { Operator, Romashka, Ivanov, "15.01.2024 10:15:31 возникла ошибка", SentFile, "Получатель не найден" })]
        public void Ticket_RendersItsValues_AndTheSignerOnlyWhenSigned(string format, string[] values)
        {
            byte[] xml = Xml(format);

            // Unsigned and signed renders of the same XML let the test tell values that are always
            // printed apart from the stamp that only a signature adds.
            string plain = Text(Render(format, xml, null).Save());
            byte[] signedPdf = Render(format, xml, Sign(xml)).Save();
            string signed = Text(signedPdf);

            // BaseDoc is checked in every case because each renderer is given it in Render.
            foreach (string value in values.Concat(new[] { BaseDoc }))
            {
                Assert.Contains(value, plain);
                Assert.Contains(value, signed);
            }
            // The stamp text must be absent from the unsigned render and present in the signed
            // one.
            Assert.DoesNotContain("Электронная подпись верна", plain);
            // the stamp ends with the INN from the signer's certificate
            Assert.Contains("007701234567 Электронная подпись верна", signed);
            // Times New Roman comes out as Liberation Serif
            Assert.Contains("+Liberation Serif", Poppler("pdffonts", signedPdf));
        }

        [Theory]
        [InlineData("DP_PDPOL_1_02", "Ошибка в момент проверки подписи")]
        [InlineData("DP_UVUTOCH_1_03", "Ошибка при декодировании подписи")]
        public void Ticket_RefusesASignatureNotMatchingItsDocument(string format, string error)
        {
            byte[] xml = Xml(format);
            // The decoding case gets a short byte array that is not the expected signature; the
            // check-failure case gets a valid signature made over a different document's bytes.
            byte[] sign = error.Contains("декодировании") ? new byte[] { 0x30, 0x03, 0x02, 0x01, 0x01 } : Sign(Xml("DP_IZVPOL_1_02"));

            // The refusal happens in the constructor, so Save is never reached.
            var e = Assert.Throws<ArgumentException>(() => Render(format, xml, sign));
            Assert.StartsWith(error, e.Message);
        }

        /// <summary>The PDF's text, whitespace runs made single spaces.</summary>
        internal static string Text(byte[] pdf) => Regex.Replace(Poppler("pdftotext", pdf), @"\s+", " ");

        /// <summary>Runs a poppler tool (pdftotext, pdffonts) on the PDF and returns its output; pdftotext writes UTF-8 text to it.</summary>
        internal static string Poppler(string tool, byte[] pdf, string options = "")
        {
            // Both tools read the PDF from a path, so it goes to a temp file, which finally
            // deletes even when an assert fails.
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, pdf);
            try
            {
                // pdftotext gets the extra options, "-enc UTF-8", and "-" as its output so that
                // the text goes to standard output; pdffonts gets only the quoted path.
                var psi = new ProcessStartInfo(tool, tool == "pdftotext" ? options + " -enc UTF-8 \"" + path + "\" -" : "\"" + path + "\"")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    StandardOutputEncoding = System.Text.Encoding.UTF8
                };
                using (var p = Process.Start(psi))
                {
                    // Reading all of the output before WaitForExit keeps the child from blocking
                    // on a full output pipe.
                    string text = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    // A nonzero exit code fails the test, so a missing or failing tool is not
                    // mistaken for empty output.
                    Assert.Equal(0, p.ExitCode);
                    return text;
                }
            }
            finally { File.Delete(path); }
        }

        /// <summary>
        /// Builds one transfer record with a sender (with KPP), a receiver without KPP, a signed
        /// sender part and one related document; both protocol tests use it.
        /// </summary>
        static BaseDocument Transfer()
        {
            return new BaseDocument
            {
                DocType = "Акт сверки",
                DocNumber = "АС-17",
                SenderOrgInfo = new BaseOrgInfo { Name = "ООО Ромашка", INN = "7701234567", KPP = "770101001" },
                ReceiverOrgInfo = new BaseOrgInfo { Name = "АО Лютик", INN = "5001234567" },
                SenderDocPart = new DocPartInfo { DocName = "ON_AKTSVERPOL_1.xml", Guid = "5d1c0f3e-0000-4000-8000-000000000001",
                    SignerInfo = new BaseSignerInfo { CertFio = "Иванов Иван Иванович", CertSerial = "01AB" } },
                RelatedDocs = new[] { "DP_IZVPOL_1.xml" }
            };
        }

        [Fact]
        public void Protokol_RendersTheTransferRecord_InTheMappedFonts()
        {
            byte[] pdf = new Protokol(Transfer()).Save();

            string text = Text(pdf);
            // "1 DP_IZVPOL_1.xml" expects the related document to be printed with its position
            // number.
            foreach (string value in new[] { "Протокол передачи - Акт сверки", "АС-17", "ООО Ромашка", "ИНН: 7701234567, КПП: 770101001",
                "АО Лютик", "ON_AKTSVERPOL_1.xml", "5d1c0f3e-0000-4000-8000-000000000001", "Владелец сертификата: Иванов Иван Иванович", "1 DP_IZVPOL_1.xml" })
                Assert.Contains(value, text);
            // Verdana comes out as DejaVu Sans, bold only where the style says so
            string fonts = Poppler("pdffonts", pdf);
            // The trailing space after each name sets the regular face apart from names with a
            // suffix, so both the bold and the regular face must be embedded.
            Assert.Contains("+DejaVu Sans,Bold ", fonts);
            Assert.Contains("+DejaVu Sans ", fonts);
        }

        [Fact]
        public void Display_ShowsTheRenderedPagesInAViewerWindow()
        {
            int pages = 0;
            // The timer polls every 200 ms for the viewer; its ticks run only while a message loop
            // runs during Display.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var viewer = Application.OpenForms.OfType<Viewer>().FirstOrDefault();
                if (viewer == null) return;
                // Stopping the timer first keeps the page count from being taken twice.
                timer.Stop();
                foreach (Control c in viewer.Controls[0].Controls)
                    if (((PictureBox)c).Image.Width > 500) pages++;
                // Closing the viewer lets Display return, so the assert below runs after the count
                // is taken.
                viewer.Close();
            };
            timer.Start();

            new Protokol(Transfer()).Display();

            Assert.Equal(1, pages);
        }
    }
}
