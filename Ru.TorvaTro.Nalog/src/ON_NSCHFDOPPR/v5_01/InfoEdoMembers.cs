/*
 * Names the sender and receiver by identifier attributes. It can also carry an СвОЭДОтпр child
 * with the sending organisation's details.
 */
namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_01
{
    public class InfoEdoMembers
    {
        [System.Xml.Serialization.XmlElement("СвОЭДОтпр")]
        public InfoSender InfoSender { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИдОтпр")]
        public string IdSender { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИдПол")]
        public string IdReceiver { get; set; }
    }
}
