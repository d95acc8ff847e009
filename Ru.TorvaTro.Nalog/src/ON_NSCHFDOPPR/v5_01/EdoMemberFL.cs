/*
 * Describes a participating person by an ФИО child, an INN attribute and free-form other
 * information, with null members left out.
 */
namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_01
{
    public class EdoMemberFL
    {
        [System.Xml.Serialization.XmlElement("ФИО")]
        public FIO FIO { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИННФЛ")]
        public string INN { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИныеСвед")]
        public string OtherInfo { get; set; }
    }
}
