/*
 * Describes the extra details of one goods row for XmlSerializer: repeated traceability and
 * identification child elements, plus string attributes. GoodType and Count are each paired with a
 * Specified flag. The flag gates writing, and on reading it records whether the attribute was
 * there. Any string attribute left null is dropped.
 */
namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_01
{
    public class AdditionalInfoAboutGood
    {
        /// <summary>
        /// Each array item becomes its own СведПрослеж element with no wrapper, so a null or empty
        /// array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElement("СведПрослеж")]
        public GoodTraceability[] GoodTraceabilities { get; set; }

        [System.Xml.Serialization.XmlElement("НомСредИдентТов")]
        public NumberToolsIdentityGoods[] NumbersToolsIdentityGoods { get; set; }

        /// <summary>
        /// An enum attribute is written only when GoodTypeSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("ПрТовРаб")]
        public GoodType GoodType { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool GoodTypeSpecified { get; set; }

        [System.Xml.Serialization.XmlAttribute("ДопПризн")]
        public string GoodTypeInfo { get; set; }

        [System.Xml.Serialization.XmlAttribute("КодТов")]
        public string Code { get; set; }

        [System.Xml.Serialization.XmlAttribute("НаимЕдИзм")]
        public string Unit { get; set; }

        /// <summary>
        /// A decimal attribute is written only when CountSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("НадлОтп")]
        public decimal Count { get; set; }

        /// <summary>
        /// Setting Count without this flag leaves НадлОтп out, even for a nonzero value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool CountSpecified { get; set; }

        [System.Xml.Serialization.XmlAttribute("ХарактерТов")]
        public string Describe { get; set; }

        [System.Xml.Serialization.XmlAttribute("СортТов")]
        public string Sort { get; set; }

        [System.Xml.Serialization.XmlAttribute("АртикулТов")]
        public string Articul { get; set; }

        [System.Xml.Serialization.XmlAttribute("КодКат")]
        public string CatalogCode { get; set; }

        [System.Xml.Serialization.XmlAttribute("КодВидТов")]
        public string TypeCode { get; set; }
    }
}
