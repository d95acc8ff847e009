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

        /// <summary>Detached CMS signature of the data by the test signer (its CA is in Mono's Trust store, see run.sh).</summary>
        static byte[] Sign(byte[] data)
        {
            var cms = new SignedCms(new ContentInfo(data), true);
            var signer = new CmsSigner(new X509Certificate2(Data("user.pfx"), "006"));
            signer.SignedAttributes.Add(new Pkcs9SigningTime(new DateTime(2024, 5, 6, 9, 0, 0, DateTimeKind.Utc)));
            cms.ComputeSignature(signer);
            return cms.Encode();
        }

        const string BaseDoc = "Счет-фактура № 17 от 06.05.2024";
        const string DocTypeName = "Квитанция оператора";

        static AbstractRender Render(string format, byte[] xml, byte[] sign)
        {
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

        const string Romashka = "ООО Ромашка, ИНН 7701234567 КПП 770101001, ИД ЭДО 2BE1111";
        const string Lutik = "АО Лютик, ИНН 5001234567 КПП 500101001, ИД ЭДО 2BE2222";
        const string Petrov = "Петров Пётр Петрович, ИНН 500100732259, ИД ЭДО 2BE3333";
        const string Operator = "ООО Оператор ЭДО (ИНН 7700000001, код 2BE)";

        [Theory]
        [InlineData("DP_IZVPOL_1_02", new[] { Romashka, Lutik, "06.05.2024 в 10:15:00", "ON_NSCHFDOPPR_2BE1111_2BE2222_20240506_b1" })]
        [InlineData("DP_IZVPOL_1_03", new[] { Romashka, Petrov, "07.05.2024 в 11:20:30", "ON_NSCHFDOPPR_2BE1111_2BE3333_20240507_b2" })]
        [InlineData("DP_PDPOL_1_02", new[] { Operator, Romashka, Lutik, "06.05.2024 10:16:00", "DP_IZVPOL_2BE1111_2BE2222_20240506_a1" })]
        [InlineData("DP_PDPOL_1_03", new[] { Operator, Romashka, Petrov, "07.05.2024 11:21:00", "DP_IZVPOL_2BE1111_2BE3333_20240507_a2" })]
        [InlineData("DP_PDOTPR_1_02", new[] { Operator, Romashka, Lutik, "06.05.2024 09:05:00", "ON_NSCHFDOPPR_2BE1111_2BE2222_20240506_b1" })]
        [InlineData("DP_PDOTPR_1_03", new[] { Operator, Romashka, Petrov, "07.05.2024 08:45:10", "ON_NSCHFDOPPR_2BE1111_2BE3333_20240507_b2" })]
        [InlineData("DP_PRANNUL_1_01", new[] { Romashka, Lutik, "ON_NSCHFDOPPR_2BE1111_2BE2222_20240506_b1", "Счёт выставлен ошибочно" })]
        [InlineData("DP_UVUTOCH_1_02", new[] { "УВЕДОМЛЕНИЕ ОБ УТОЧНЕНИИ", Romashka, Lutik, "09.05.2024 12:00:00", "ON_NSCHFDOPPR_2BE1111_2BE2222_20240506_b1", "Неверна цена в строке 2" })]
        [InlineData("DP_UVUTOCH_1_03", new[] { "ОТКАЗ ОТ АННУЛИРОВАНИЯ", Romashka, Petrov, "10.05.2024 13:30:00", "DP_PRANNUL_2BE3333_2BE1111_20240509_c1", "Аннулирование не принимаем" })]
        [InlineData("DP_ERROR_1_01", new[] { Operator, Romashka, Lutik, "11.05.2024 14:05:00", "ON_NSCHFDOPPR_2BE1111_2BE2222_20240511_b3", "Файл не соответствует формату" })]
        public void Ticket_RendersItsValues_AndTheSignerOnlyWhenSigned(string format, string[] values)
        {
            byte[] xml = File.ReadAllBytes(Data(format + ".xml"));

            string plain = Text(Render(format, xml, null).Save());
            byte[] signedPdf = Render(format, xml, Sign(xml)).Save();
            string signed = Text(signedPdf);

            foreach (string value in values.Concat(new[] { BaseDoc }))
            {
                Assert.Contains(value, plain);
                Assert.Contains(value, signed);
            }
            Assert.DoesNotContain("Электронная подпись верна", plain);
            // the stamp: the signer's name, title and the INN from the certificate
            Assert.Contains("Иванов Иван Иванович Генеральный директор 007701234567 Электронная подпись верна", signed);
            // Times New Roman comes out as Liberation Serif
            Assert.Contains("+Liberation Serif", Poppler("pdffonts", signedPdf));
        }

        [Theory]
        [InlineData("DP_PDPOL_1_02", "Ошибка в момент проверки подписи")]
        [InlineData("DP_UVUTOCH_1_03", "Ошибка при декодировании подписи")]
        public void Ticket_RefusesASignatureNotMatchingItsDocument(string format, string error)
        {
            byte[] xml = File.ReadAllBytes(Data(format + ".xml"));
            byte[] sign = error.Contains("декодировании") ? new byte[] { 0x30, 0x03, 0x02, 0x01, 0x01 } : Sign(File.ReadAllBytes(Data("DP_IZVPOL_1_02.xml")));

            var e = Assert.Throws<ArgumentException>(() => Render(format, xml, sign));
            Assert.StartsWith(error, e.Message);
        }

        /// <summary>The PDF's text, whitespace runs made single spaces.</summary>
        static string Text(byte[] pdf) => Regex.Replace(Poppler("pdftotext", pdf), @"\s+", " ");

        /// <summary>Runs a poppler tool (pdftotext, pdffonts) on the PDF and returns its output.</summary>
        static string Poppler(string tool, byte[] pdf)
        {
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, pdf);
            try
            {
                var psi = new ProcessStartInfo(tool, tool == "pdftotext" ? "-enc UTF-8 \"" + path + "\" -" : "\"" + path + "\"")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    StandardOutputEncoding = System.Text.Encoding.UTF8
                };
                using (var p = Process.Start(psi))
                {
                    string text = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    Assert.Equal(0, p.ExitCode);
                    return text;
                }
            }
            finally { File.Delete(path); }
        }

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
            foreach (string value in new[] { "Протокол передачи - Акт сверки", "АС-17", "ООО Ромашка", "ИНН: 7701234567, КПП: 770101001",
                "АО Лютик", "ON_AKTSVERPOL_1.xml", "5d1c0f3e-0000-4000-8000-000000000001", "Владелец сертификата: Иванов Иван Иванович", "1 DP_IZVPOL_1.xml" })
                Assert.Contains(value, text);
            // Verdana comes out as DejaVu Sans, bold only where the style says so
            string fonts = Poppler("pdffonts", pdf);
            Assert.Contains("+DejaVu Sans,Bold ", fonts);
            Assert.Contains("+DejaVu Sans ", fonts);
        }

        [Fact]
        public void Display_ShowsTheRenderedPagesInAViewerWindow()
        {
            int pages = 0;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var viewer = Application.OpenForms.OfType<Viewer>().FirstOrDefault();
                if (viewer == null) return;
                timer.Stop();
                foreach (Control c in viewer.Controls[0].Controls)
                    if (((PictureBox)c).Image.Width > 500) pages++;
                viewer.Close();
            };
            timer.Start();

            new Protokol(Transfer()).Display();

            Assert.Equal(1, pages);
        }
    }
}
