using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Ru.TorvaTro.Nalog;
using Ru.TorvaTro.Nalog.Common;
using Ru.TorvaTro.Xml;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Receipts and tickets of the tax service's exchange (005): hand-written documents of each root format
    /// are read, checked where the client and the renderers read them, and written back.
    /// </summary>
    public class Nalog005ReceiptTests
    {
        const string SentFile = "ON_NSCHFDOPPR_2AB-0002_2AB-0001_20240115_4f1e9c";

        static byte[] Data(string name)
        {
            return File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "005", name));
        }

        static object Read(Type root, byte[] xml)
        {
            return Call(typeof(Util).GetMethod("DeserializeXmlToClass"), root, xml);
        }

        static byte[] Write(Type root, object doc)
        {
            var write = typeof(Util).GetMethods().Single(m => m.Name == "SerializeToByteArray" && m.GetParameters().Length == 1);
            return (byte[])Call(write, root, doc);
        }

        static object Call(System.Reflection.MethodInfo generic, Type root, object arg)
        {
            try { return generic.MakeGenericMethod(root).Invoke(null, new[] { arg }); }
            catch (System.Reflection.TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>Elements in order, attributes sorted, namespace declarations and layout left out.</summary>
        static string Canon(byte[] xml)
        {
            var sb = new StringBuilder();
            using (var s = new MemoryStream(xml))
                Canon(XDocument.Load(s).Root, sb);
            return sb.ToString();
        }

        static void Canon(XElement e, StringBuilder sb)
        {
            sb.Append('<').Append(e.Name.LocalName);
            foreach (var a in e.Attributes().Where(a => !a.IsNamespaceDeclaration).OrderBy(a => a.Name.LocalName, StringComparer.Ordinal))
                sb.Append(' ').Append(a.Name.LocalName).Append("=\"").Append(a.Value).Append('"');
            sb.Append('>');
            if (!e.HasElements)
                sb.Append(e.Value.Trim());
            foreach (var c in e.Elements())
                Canon(c, sb);
            sb.Append("</").Append(e.Name.LocalName).Append('>');
        }

        public static TheoryData<string, Type, string, DocumentKND> Roots = new TheoryData<string, Type, string, DocumentKND>
        {
            { "DP_IZVPOL_1_02.xml", typeof(Ru.TorvaTro.Nalog.DP_IZVPOL.DP_IZVPOL_v1_02), "1.02", DocumentKND.Item_1115110 },
            { "DP_IZVPOL_1_03.xml", typeof(Ru.TorvaTro.Nalog.DP_IZVPOL.DP_IZVPOL_v1_03), "1.03", DocumentKND.Item_1115110 },
            { "DP_PDOTPR_1_02.xml", typeof(Ru.TorvaTro.Nalog.DP_PDOTPR.DP_PDOTPR_v1_02), "1.02", DocumentKND.Item_1115111 },
            { "DP_PDOTPR_1_03.xml", typeof(Ru.TorvaTro.Nalog.DP_PDOTPR.DP_PDOTPR_v1_03), "1.03", DocumentKND.Item_1115111 },
            { "DP_PDPOL_1_02.xml", typeof(Ru.TorvaTro.Nalog.DP_PDPOL.DP_PDPOL_v1_02), "1.02", DocumentKND.Item_1115112 },
            { "DP_PDPOL_1_03.xml", typeof(Ru.TorvaTro.Nalog.DP_PDPOL.DP_PDPOL_v1_03), "1.03", DocumentKND.Item_1115112 },
            { "DP_UVUTOCH_1_02.xml", typeof(Ru.TorvaTro.Nalog.DP_UVUTOCH.DP_UVUTOCH_v1_02), "1.02", DocumentKND.Item_1115113 },
            { "DP_UVUTOCH_1_03.xml", typeof(Ru.TorvaTro.Nalog.DP_UVUTOCH.DP_UVUTOCH_v1_03), "1.03", DocumentKND.Item_1115113 },
            { "DP_PRANNUL_1_01.xml", typeof(Ru.TorvaTro.Nalog.DP_PRANNUL.DP_PRANNUL_v1_01), "1.01", DocumentKND.none },
            { "DP_ERROR_1_01.xml", typeof(Ru.TorvaTro.Nalog.DP_ERROR.DP_ERROR_v1_01), "1.01", DocumentKND.none },
            { "DP_INFSOOB_5_02.xml", typeof(Ru.TorvaTro.Nalog.DP_INFSOOB.DP_INFSOOB_v5_02), "5.02", DocumentKND.Item_1115109 },
        };

        [Theory]
        [MemberData(nameof(Roots))]
        public void Document_reads_and_writes_back_with_its_values_intact(string file, Type root, string version, DocumentKND knd)
        {
            byte[] xml = Data(file);

            var head = Util.DeserializeXmlToClass<Xml_Base_Class>(xml);
            Assert.Equal(version, head.FormatVersion);
            Assert.Equal(knd, head.Document.KND);

            byte[] written = Write(root, Read(root, xml));
            Assert.Equal(Canon(xml), Canon(written));
            Assert.Equal(Canon(written), Canon(Write(root, Read(root, written))));
        }

        [Fact]
        public void Confirmations_1_02_give_the_client_and_renderer_their_fields()
        {
            var pol = Util.DeserializeXmlToClass<Ru.TorvaTro.Nalog.DP_PDPOL.DP_PDPOL_v1_02>(Data("DP_PDPOL_1_02.xml")).Document;
            var otpr = Util.DeserializeXmlToClass<Ru.TorvaTro.Nalog.DP_PDOTPR.DP_PDOTPR_v1_02>(Data("DP_PDOTPR_1_02.xml")).Document;

            Assert.Equal(new[] { "2AB", "7700000001", "2AB-0002", SentFile, "15.01.2024 10.16.05", "Петров Пётр Петрович" },
                new[] { pol.EdoOperatorInfo.Id, pol.EdoOperatorInfo.Inn, pol.RecipientInfo.Id, pol.ConfirmInfo.SendFileInfo.FileName,
                        pol.ConfirmInfo.SendDate + " " + pol.ConfirmInfo.SendTime, pol.Signer.PersonName.ToString() });
            Assert.Equal(new[] { "2AB", "7700000001", "2AB-0002", SentFile, "15.01.2024 10.15.30", "Петров Пётр Петрович" },
                new[] { otpr.EdoOperatorInfo.Id, otpr.EdoOperatorInfo.Inn, otpr.RecipientInfo.Id, otpr.ConfirmInfo.SendFileInfo.FileName,
                        otpr.ConfirmInfo.SendDate + " " + otpr.ConfirmInfo.SendTime, otpr.Signer.PersonName.ToString() });

            var sender = Assert.IsType<Ru.TorvaTro.Nalog.DP_PDOTPR.v1_02.CompanyInfo>(otpr.SenderInfo.Item);
            Assert.Equal("770101001", sender.Kpp);
            var recipient = Assert.IsType<Ru.TorvaTro.Nalog.DP_PDOTPR.v1_02.PersonInfo>(otpr.RecipientInfo.Item);
            Assert.Equal("500100000003", recipient.Inn);
        }

        [Fact]
        public void Confirmations_1_03_tell_each_kind_of_participant_apart()
        {
            var otpr = Util.DeserializeXmlToClass<Ru.TorvaTro.Nalog.DP_PDOTPR.DP_PDOTPR_v1_03>(Data("DP_PDOTPR_1_03.xml")).Document;
            Assert.Equal(SentFile, otpr.ConfirmInfo.SendFileInfo.FileName ?? otpr.ConfirmInfo.SendFileInfo.FileName1);
            Assert.Equal("ООО \"Ромашка\"", Assert.IsType<Ru.TorvaTro.Nalog.DP_PDOTPR.v1_03.CompanyInfo>(otpr.SenderInfo.Item).OrgName);
            var foreign = Assert.IsType<Ru.TorvaTro.Nalog.DP_PDOTPR.v1_03.ForeignCompany>(otpr.RecipientInfo.Item);
            Assert.Equal(Ru.TorvaTro.Nalog.DP_PDOTPR.v1_03.ItemChoiceType.СвИнУчастНеУч, otpr.RecipientInfo.ItemElementName);
            Assert.Equal("Blume GmbH DE123456789", foreign.OrgName + " " + foreign.TaxPayerCode);

            var pol = Util.DeserializeXmlToClass<Ru.TorvaTro.Nalog.DP_PDPOL.DP_PDPOL_v1_03>(Data("DP_PDPOL_1_03.xml")).Document;
            Assert.Null(pol.ConfirmInfo.SendFileInfo);
            Assert.Equal(SentFile, pol.ConfirmInfo.SendFileInfo1.FileName1);
            Assert.Equal(Ru.TorvaTro.Nalog.DP_PDPOL.v1_03.ItemChoiceType.ФЛ, pol.RecipientInfo.ItemElementName);
            Assert.Equal("Иванов Иван Иванович", Assert.IsType<Ru.TorvaTro.Nalog.DP_PDPOL.v1_03.PersonInfo>(pol.RecipientInfo.Item).PersonName.ToString());
        }

        [Fact]
        public void Notices_and_refinements_give_the_renderers_their_fields()
        {
            var izv = Util.DeserializeXmlToClass<Ru.TorvaTro.Nalog.DP_IZVPOL.DP_IZVPOL_v1_03>(Data("DP_IZVPOL_1_03.xml")).Document;
            Assert.Equal(new[] { "15.01.2024", "11.02.00", SentFile, "2AB-0002", "2AB-0001" },
                new[] { izv.NotificationInfo.ReceiptDate, izv.NotificationInfo.ReceiptTime, izv.NotificationInfo.ReceiptFileInfo.FileName,
                        izv.EdoMemberInfo.Id, izv.DocumentSender.Id });
            Assert.Equal(Ru.TorvaTro.Nalog.DP_IZVPOL.v1_03.SignerStatus.Item2, izv.Signer.SignerStatus);
            Assert.Equal("Иванов Иван Иванович Бухгалтер", izv.Signer.PersonName + " " + izv.Signer.Title);

            var uv = Util.DeserializeXmlToClass<Ru.TorvaTro.Nalog.DP_UVUTOCH.DP_UVUTOCH_v1_03>(Data("DP_UVUTOCH_1_03.xml")).Document;
            Assert.Equal(new[] { "15.01.2024", "11.05.00", SentFile, "Неверно указан номер договора" },
                new[] { uv.RefineInfo.ReceiptDate, uv.RefineInfo.ReceiptTime, uv.RefineInfo.ReceiptFileInfo.FileName, uv.RefineInfo.RefineText });
            Assert.Equal(Ru.TorvaTro.Nalog.DP_UVUTOCH.v1_03.ItemChoiceType.ИП, uv.EdoMemberInfo.ItemElementName);
            Assert.Equal(Ru.TorvaTro.Nalog.DP_UVUTOCH.v1_03.WarrantDigitalPresentationMethod.Item1, uv.Signer.WarrantDigital.PresentationMethod);
        }

        [Fact]
        public void Annulment_and_error_give_the_renderers_their_fields()
        {
            var an = Util.DeserializeXmlToClass<Ru.TorvaTro.Nalog.DP_PRANNUL.DP_PRANNUL_v1_01>(Data("DP_PRANNUL_1_01.xml")).Document;
            Assert.Equal(new[] { SentFile, "Документ выставлен ошибочно", "2AB-0001", "2AB-0002" },
                new[] { an.RevocationInfo.FileInfo.FileName, an.RevocationInfo.RevocationText, an.SenderInfo.Id, an.RecipientInfo.Id });

            var err = Util.DeserializeXmlToClass<Ru.TorvaTro.Nalog.DP_ERROR.DP_ERROR_v1_01>(Data("DP_ERROR_1_01.xml")).Document;
            Assert.Equal(new[] { "15.01.2024", "10.15.31", SentFile, "Получатель не найден", "2AB" },
                new[] { err.ErrorInfo.SendDate, err.ErrorInfo.SendTime, err.ErrorInfo.ReceivedFileInfo.FileName, err.ErrorInfo.ErrorText, err.EdoOperatorInfo.Id });
            Assert.Equal("7701000002", Assert.IsType<Ru.TorvaTro.Nalog.DP_ERROR.v1_01.CompanyInfo>(err.SenderInfo.Item).Inn);
            Assert.Equal("Иванов", Assert.IsType<Ru.TorvaTro.Nalog.DP_ERROR.v1_01.PersonInfo>(err.RecipientInfo.Item).PersonName.FamilyName);
        }

        [Theory]
        [InlineData("DP_PDOTPR_1_02.xml", typeof(Ru.TorvaTro.Nalog.DP_PDOTPR.DP_PDOTPR_v1_02), "КНД=\"1115111\"", "КНД=\"1115112\"")]
        [InlineData("DP_PDPOL_1_03.xml", typeof(Ru.TorvaTro.Nalog.DP_PDPOL.DP_PDPOL_v1_03), "ВерсФорм=\"1.03\"", "ВерсФорм=\"1.02\"")]
        [InlineData("DP_UVUTOCH_1_03.xml", typeof(Ru.TorvaTro.Nalog.DP_UVUTOCH.DP_UVUTOCH_v1_03), "ТипПодпис=\"1\"", "ТипПодпис=\"4\"")]
        [InlineData("DP_ERROR_1_01.xml", typeof(Ru.TorvaTro.Nalog.DP_ERROR.DP_ERROR_v1_01), "ВремяОтпр=\"10.15.31\"", "ВремяОтпр=\"10.15\"")]
        public void Document_with_a_value_outside_its_format_is_refused(string file, Type root, string good, string bad)
        {
            var enc = Encoding.GetEncoding("windows-1251");
            string text = enc.GetString(Data(file));
            Assert.Contains(good, text);

            Assert.Throws<InvalidOperationException>(() => Read(root, enc.GetBytes(text.Replace(good, bad))));
        }

        [Fact]
        public void File_name_splits_into_its_six_parts()
        {
            var name = new FileNameStruct(SentFile);

            Assert.Equal(new[] { "ON_NSCHFDOPPR", "2AB-0002", "2AB-0001", "20240115", "4F1E9C" },
                new[] { name.R_T, name.A, name.O, name.GGGGMMDD, name.N });
            Assert.Equal(SentFile, name.ToString());
        }

        [Theory]
        [InlineData("ON_NSCHFDOPPR_2AB-0002_2AB-0001_20240115")]
        [InlineData("ON_NSCHFDOPPR_2AB-0002_2AB-0001_20240115_4f1e9c_2")]
        [InlineData("ON__2AB-0002_2AB-0001_20240115_4f1e9c")]
        public void Malformed_file_name_is_refused(string fileName)
        {
            Assert.ThrowsAny<ArgumentException>(() => new FileNameStruct(fileName));
        }
    }
}
