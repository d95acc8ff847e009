/*
 * Describes one traceability record of a goods row: number, unit code and name, quantity and extra
 * details.
 */
namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_01
{
    public class GoodTraceability
    {
        [System.Xml.Serialization.XmlAttribute("НомТовПрослеж")]
        public string Number { get; set; }

        [System.Xml.Serialization.XmlAttribute("ЕдИзмПрослеж")]
        public string Unit { get; set; }

        [System.Xml.Serialization.XmlAttribute("НаимЕдИзмПрослеж")]
        public string UnitName { get; set; }

        /// <summary>
        /// This decimal has no Specified flag, so КолВЕдПрослеж is always written, as 0 when never
        /// set.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("КолВЕдПрослеж")]
        public decimal Count { get; set; }

        [System.Xml.Serialization.XmlAttribute("ДопПрослеж")]
        public string AdditionalInfo { get; set; }
    }
}
