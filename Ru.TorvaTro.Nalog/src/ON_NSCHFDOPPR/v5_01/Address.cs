/*
 * Holds one address form: XmlSerializer names the element from Item's runtime type, so a plain
 * string becomes КодГАР.
 */
namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_01
{
    public class Address
    {
        [System.Xml.Serialization.XmlElement("АдрИнф", typeof(AddressInfo))]
        [System.Xml.Serialization.XmlElement("АдрРФ", typeof(RussianAddress))]
        [System.Xml.Serialization.XmlElement("КодГАР", typeof(string))]
        public object Item { get; set; }
    }
}
