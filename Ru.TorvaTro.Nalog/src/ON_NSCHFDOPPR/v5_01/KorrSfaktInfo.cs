/*
 * Holds a number and a date as strings, each with an enum fallback attribute.
 */
namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_01
{
    public class KorrSfaktInfo
    {
        /// <summary>
        /// The number is text mapped to the XSD integer type.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("НомИспрСчФ", DataType = "integer")]
        public string Number { get; set; }

        [System.Xml.Serialization.XmlAttribute("ДатаИспрСчФ")]
        public string Date { get; set; }

        [System.Xml.Serialization.XmlAttribute("ДефНомИспрСчФ")]
        public DefType DefNumber { get; set; }

        /// <summary>
        /// The fallbacks are written only when their flags are set. Nothing here ties a flag to
        /// whether Number or Date is empty, so the caller sets each one.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool DefNumberSpecified { get; set; }

        [System.Xml.Serialization.XmlAttribute("ДефДатаИспрСчФ")]
        public DefType DefDate { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool DefDateSpecified { get; set; }
    }
}
