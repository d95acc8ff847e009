/*
 * Checks each receipt and ticket root format of the 005 exchange. Every sample file must read into
 * its root type, keep its format version and KND, and write back to the same canonical XML. The
 * same root must refuse a file edited to hold a value outside its format. The root classes are
 * picked per test case at run time, so reading and writing go through reflection over Util's
 * generic methods. Canon reduces XML to ordered elements, sorted attributes and trimmed leaf text,
 * so the comparisons ignore layout and namespace prefixes. The file-name tests check that the file
 * name parses into its parts and that malformed names are refused.
 */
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
    /// are read and written back intact (Pdf006TicketTests checks the values the renderers print).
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
            // The root type comes from theory data, so the generic method is closed over it at run
            // time instead of being called with a type argument.
            return Call(typeof(Util).GetMethod("DeserializeXmlToClass"), root, xml);
        }

        static byte[] Write(Type root, object doc)
        {
            // Single picks the one-argument overload among several of the same name and throws if
            // there is not exactly one.
            var write = typeof(Util).GetMethods().Single(m => m.Name == "SerializeToByteArray" && m.GetParameters().Length == 1);
            return (byte[])Call(write, root, doc);
        }

        static object Call(System.Reflection.MethodInfo generic, Type root, object arg)
        {
            // Rethrowing the inner exception lets Assert.Throws<InvalidOperationException> see the
            // deserializer's own exception instead of the reflection wrapper.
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
            // Namespace declarations are dropped and attributes are ordered by local name, so a
            // different prefix, declaration placement or attribute order does not count as a
            // difference.
            foreach (var a in e.Attributes().Where(a => !a.IsNamespaceDeclaration).OrderBy(a => a.Name.LocalName, StringComparer.Ordinal))
                sb.Append(' ').Append(a.Name.LocalName).Append("=\"").Append(a.Value).Append('"');
            sb.Append('>');
            // Text is taken only from leaf elements and is trimmed, so indentation between child
            // elements is ignored.
            if (!e.HasElements)
                sb.Append(e.Value.Trim());
            foreach (var c in e.Elements())
                Canon(c, sb);
            sb.Append("</").Append(e.Name.LocalName).Append('>');
        }

        /// <summary>
        /// Each row gives the sample file, its root class, the expected ВерсФорм value and the
        /// expected KND; the two formats whose head carries no KND expect DocumentKND.none.
        /// </summary>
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

            // The common head class reads the version and KND from every format before the file is
            // read through its specific root.
            var head = Util.DeserializeXmlToClass<Xml_Base_Class>(xml);
            Assert.Equal(version, head.FormatVersion);
            Assert.Equal(knd, head.Document.KND);

            byte[] written = Write(root, Read(root, xml));
            // The first comparison checks the source against one write; the second checks that
            // reading and writing that output again changes nothing.
            Assert.Equal(Canon(xml), Canon(written));
            Assert.Equal(Canon(written), Canon(Write(root, Read(root, written))));
        }

        [Theory]
        [InlineData("DP_PDOTPR_1_02.xml", typeof(Ru.TorvaTro.Nalog.DP_PDOTPR.DP_PDOTPR_v1_02), "КНД=\"1115111\"", "КНД=\"1115112\"")]
        [InlineData("DP_PDPOL_1_03.xml", typeof(Ru.TorvaTro.Nalog.DP_PDPOL.DP_PDPOL_v1_03), "ВерсФорм=\"1.03\"", "ВерсФорм=\"1.02\"")]
        [InlineData("DP_UVUTOCH_1_03.xml", typeof(Ru.TorvaTro.Nalog.DP_UVUTOCH.DP_UVUTOCH_v1_03), "ТипПодпис=\"1\"", "ТипПодпис=\"4\"")]
        [InlineData("DP_ERROR_1_01.xml", typeof(Ru.TorvaTro.Nalog.DP_ERROR.DP_ERROR_v1_01), "ВремяОтпр=\"10.15.31\"", "ВремяОтпр=\"10.15\"")]
        public void Document_with_a_value_outside_its_format_is_refused(string file, Type root, string good, string bad)
        {
            // The sample files are windows-1251, so they are decoded and re-encoded with it; this
            // lets Replace match the Cyrillic attribute names.
            var enc = Encoding.GetEncoding("windows-1251");
            string text = enc.GetString(Data(file));
            // This guards that the replacement really happens; without it, an unchanged file could
            // pass or fail for the wrong reason.
            Assert.Contains(good, text);

            // For example, a 1.03 file relabelled 1.02, or a send time without seconds ("10.15"),
            // must make the read throw.
            Assert.Throws<InvalidOperationException>(() => Read(root, enc.GetBytes(text.Replace(good, bad))));
        }

        [Fact]
        public void Optional_signer_attributes_left_out_are_not_written_back()
        {
            var enc = Encoding.GetEncoding("windows-1251");
            string text = enc.GetString(Data("DP_IZVPOL_1_03.xml"));
            Assert.Contains(" СтатПодп=\"2\" ТипПодпис=\"1\"", text);
            // Both attributes are cut together with their leading space, leaving a signer element
            // that has neither.
            byte[] xml = enc.GetBytes(text.Replace(" СтатПодп=\"2\" ТипПодпис=\"1\"", ""));
            var root = typeof(Ru.TorvaTro.Nalog.DP_IZVPOL.DP_IZVPOL_v1_03);

            // Equal canonical forms mean the writer adds no default values for the two optional
            // attributes left out.
            Assert.Equal(Canon(xml), Canon(Write(root, Read(root, xml))));
        }

        [Fact]
        public void File_name_splits_into_its_six_parts()
        {
            var name = new FileNameStruct(SentFile);

            // The last part comes back upper-case ("4f1e9c" becomes "4F1E9C"), while ToString
            // below still returns the name exactly as given.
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
            // The cases are a name with four underscore-separated parts after the prefix, one with
            // an extra seventh part, and one with an empty second part; any ArgumentException
            // subtype passes.
            Assert.ThrowsAny<ArgumentException>(() => new FileNameStruct(fileName));
        }
    }
}
