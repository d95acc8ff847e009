/*
 * Describes a participant through optional identity, address, contact and bank child elements,
 * plus OKPO, subdivision, note and short-name attributes. Members left null are not written.
 */
namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_01
{
    public class EdoMember
    {
        /// <summary>
        /// The participant kind is chosen by the Item inside EdoMemeberInfo, not here.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ИдСв")]
        public EdoMemeberInfo MemberIndentityInfo { get; set; }

        [System.Xml.Serialization.XmlElement("Адрес")]
        public Address Address { get; set; }

        [System.Xml.Serialization.XmlElement("Контакт")]
        public Contact Contact { get; set; }

        [System.Xml.Serialization.XmlElement("БанкРекв")]
        public BankInfo BankInfo { get; set; }

        [System.Xml.Serialization.XmlAttribute("ОКПО")]
        public string OKPO { get; set; }

        [System.Xml.Serialization.XmlAttribute("СтруктПодр")]
        public string Subdivision { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИнфДляУчаст")]
        public string InfoForEdoMember { get; set; }

        [System.Xml.Serialization.XmlAttribute("КраткНазв")]
        public string ShortName { get; set; }
    }
}
