/*
 * Holds a country code and a free-text address as two string attributes, each omitted by
 * XmlSerializer when null.
 */
namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_01
{
    public class AddressInfo
    {
        [System.Xml.Serialization.XmlAttribute("КодСтр")]
        public string CountryCode { get; set; }

        [System.Xml.Serialization.XmlAttribute("АдрТекст")]
        public string TextAddress { get; set; }
    }
}
