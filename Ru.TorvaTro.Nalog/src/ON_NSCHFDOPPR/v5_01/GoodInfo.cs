/*
 * Describes one row of the goods table. Excise, tax sum, customs declarations, extra text and
 * extra goods details are child elements. Name, units, quantity, price and totals are attributes.
 * Count, Price and SummWithoutVAL are written only when their Specified flags are set. TaxRate,
 * SummWithVAL, DefOKEI and DefSummWithVAL have no flag and are always written.
 */
namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_01
{
    public class GoodInfo
    {
        [System.Xml.Serialization.XmlElement("Акциз")]
        public SummExcise Excise { get; set; }

        [System.Xml.Serialization.XmlElement("СумНал")]
        public SummVAL Summ { get; set; }

        [System.Xml.Serialization.XmlElement("СвТД")]
        public CustomsDeclaration[] CustomsDeclarations { get; set; }

        [System.Xml.Serialization.XmlElement("ИнфПолФХЖ2")]
        public TextInfo[] AdditionalInfoAboutAction2 { get; set; }

        [System.Xml.Serialization.XmlElement("ДопСведТов")]
        public AdditionalInfoAboutGood AdditionalInfoAboutGood { get; set; }

        /// <summary>
        /// The row number is a string mapped to the XSD integer type, so the caller supplies the
        /// digits as text.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("НомСтр", DataType = "integer")]
        public string RowNumber { get; set; }

        [System.Xml.Serialization.XmlAttribute("НаимТов")]
        public string GoodName { get; set; }

        [System.Xml.Serialization.XmlAttribute("ОКЕИ_Тов")]
        public string OKEI { get; set; }

        [System.Xml.Serialization.XmlAttribute("ДефОКЕИ_Тов")]
        public DefType DefOKEI { get; set; }

        /// <summary>
        /// Written only when CountSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("КолТов")]
        public decimal Count { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool CountSpecified { get; set; }

        [System.Xml.Serialization.XmlAttribute("ЦенаТов")]
        public decimal Price { get; set; }

        /// <summary>
        /// Left false, ЦенаТов is omitted whatever Price holds. On reading, the flag tells a real 0
        /// price from an absent one.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool PriceSpecified { get; set; }

        [System.Xml.Serialization.XmlAttribute("СтТовБезНДС")]
        public decimal SummWithoutVAL { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool SummWithoutVALSpecified { get; set; }

        [System.Xml.Serialization.XmlAttribute("НалСт")]
        public TaxRate TaxRate { get; set; }

        [System.Xml.Serialization.XmlAttribute("СтТовУчНал")]
        public decimal SummWithVAL { get; set; }

        [System.Xml.Serialization.XmlAttribute("ДефСтТовУчНал")]
        public DefType DefSummWithVAL { get; set; }
    }
}
