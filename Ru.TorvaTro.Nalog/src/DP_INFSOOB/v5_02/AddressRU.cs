/*
 * Holds the parts of a Russian address as strings, and XmlSerializer writes each one as its own
 * attribute under a Russian name. A part left null is omitted from the XML. No setter checks
 * length or content.
 */
namespace Ru.TorvaTro.Nalog.DP_INFSOOB.v5_02
{
    /// <summary>
    /// Адрес в Российской Федерации (АдрРФ). КодРегион is required by the format; the other parts are optional.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class AddressRU
    {
        [System.Xml.Serialization.XmlAttribute("Индекс")]
        public string Index { get; set; }

        /// <summary>
        /// The setter accepts null like every other part, so the caller has to fill this field. A
        /// null value silently drops КодРегион from the output.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("КодРегион")]
        public string RegionCode { get; set; }

        [System.Xml.Serialization.XmlAttribute("Район")]
        public string District { get; set; }

        [System.Xml.Serialization.XmlAttribute("Город")]
        public string City { get; set; }

        [System.Xml.Serialization.XmlAttribute("НаселПункт")]
        public string NaselPunkt { get; set; }

        [System.Xml.Serialization.XmlAttribute("Улица")]
        public string Street { get; set; }

        [System.Xml.Serialization.XmlAttribute("Дом")]
        public string House { get; set; }

        [System.Xml.Serialization.XmlAttribute("Корпус")]
        public string Korpus { get; set; }

        [System.Xml.Serialization.XmlAttribute("Кварт")]
        public string FlatNumber { get; set; }
    }
}
