/*
 * Identifies an organisation by name, INN and IdEdo, all string attributes omitted when null.
 */
namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_01
{
    public class InfoSender
    {
        [System.Xml.Serialization.XmlAttribute("НаимОрг")]
        public string OrgName { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИННЮЛ")]
        public string INN { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИдЭДО")]
        public string IdEdo { get; set; }
    }
}
