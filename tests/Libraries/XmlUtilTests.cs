/*
 * Round-trips XmlRecord through Util's serializer and checks its output against an inline schema
 * that requires the Имя attribute and a decimal Сумма element.
 */
using System.Text;
using System.Xml.Serialization;
using Ru.TorvaTro.Xml;
using Xunit;

namespace Tests.Libraries
{
    /// <summary>
    /// Element and attribute names match the ones the schema in XmlUtilTests declares.
    /// </summary>
    [XmlRoot("Запись")]
    public class XmlRecord
    {
        [XmlAttribute("Имя")] public string Name { get; set; }
        [XmlElement("Сумма")] public decimal Sum { get; set; }
    }

    public class XmlUtilTests
    {
        const string Xsd = @"<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema'>
  <xs:element name='Запись'><xs:complexType>
    <xs:sequence><xs:element name='Сумма' type='xs:decimal'/></xs:sequence>
    <xs:attribute name='Имя' type='xs:string' use='required'/>
  </xs:complexType></xs:element></xs:schema>";

        [Fact]
        public void SerializesToWindows1251AndBack()
        {
            // Guillemets and Cyrillic text must fit windows-1251, and the read-back proves they
            // survive.
            var bytes = Util.SerializeToByteArray(new XmlRecord { Name = "ООО «Ромашка»", Sum = 1234.5m });
            string text = Encoding.GetEncoding("windows-1251").GetString(bytes);
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"windows-1251\"?>", text);
            Assert.DoesNotContain("xmlns:xsi", text);
            var back = Util.DeserializeXmlToClass<XmlRecord>(bytes);
            Assert.Equal("ООО «Ромашка»", back.Name);
            Assert.Equal(1234.5m, back.Sum);
        }

        [Fact]
        public void ValidatesAgainstSchemaAndReportsErrors()
        {
            byte[] xsd = Encoding.UTF8.GetBytes(Xsd);
            var good = Util.SerializeToByteArray(new XmlRecord { Name = "А", Sum = 1 });
            Assert.True(Util.ValidateXML(good, xsd, out string noErrors));
            // A valid document gives an empty error text, not null.
            Assert.Equal("", noErrors);

            // With Name null no Имя attribute is written, which the schema's use='required'
            // rejects.
            var bad = Util.SerializeToByteArray(new XmlRecord { Sum = 1 });
            Assert.False(Util.ValidateXML(bad, xsd, out string errors));
            Assert.Contains("Severity: Error", errors);
        }
    }
}
