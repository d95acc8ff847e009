/*
 * Describes an organisation participant by name, INN and KPP string attributes.
 */
namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_01
{
    public class EdoMemberUL
    {
        [System.Xml.Serialization.XmlAttribute("НаимОрг")]
        public string FullName { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИННЮЛ")]
        public string INN { get; set; }

        /// <summary>
        /// No Specified flag pairs with this enum, so ДефИННЮЛ is always written, even when INN is
        /// set.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("ДефИННЮЛ")]
        public DefType DefINN { get; set; }

        [System.Xml.Serialization.XmlAttribute("КПП")]
        public string KPP { get; set; }
    }
}
