/*
 * Describes a foreign participant by organisation name, an identifier and free-form other
 * information, all string attributes omitted when null.
 */
namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_01
{
    public class EdoMemberForeign
    {
        [System.Xml.Serialization.XmlAttribute("НаимОрг")]
        public string FullName { get; set; }

        [System.Xml.Serialization.XmlAttribute("Идентиф")]
        public string Identify { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИныеСвед")]
        public string OtherInfo { get; set; }
    }
}
