using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ru.TorvaTro.Nalog.Pdf;
using Xunit;

namespace Tests
{
    public class Pdf006TicketTests
    {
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

            string text = Poppler("pdftotext", pdf);
            foreach (string value in new[] { "Протокол передачи - Акт сверки", "АС-17", "ООО Ромашка", "ИНН: 7701234567, КПП: 770101001",
                "АО Лютик", "ON_AKTSVERPOL_1.xml", "5d1c0f3e-0000-4000-8000-000000000001", "Владелец сертификата: Иванов", "DP_IZVPOL_1.xml" })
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
