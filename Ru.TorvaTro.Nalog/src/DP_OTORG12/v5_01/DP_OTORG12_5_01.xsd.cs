/*
 * Defines two XmlSerializer shapes for a TORG-12 waybill: GoodsInfo is one table row and Total is
 * the waybill totals, with every value an attribute under a Russian name. Counts declared as
 * xs:integer are kept as strings, because XmlSerializer maps that schema type to string. Most
 * decimal amounts are paired with a boolean ...Specified flag that decides whether the attribute
 * is written at all. Neither class validates or computes anything, and nothing here sums the rows
 * into Total, so the two are filled independently.
 */
namespace Ru.TorvaTro.Nalog.DP_OTORG12.v5_01 {
    using System.Xml.Serialization;

    /// <summary>СвТов (ТаблицаТип): one line of the TORG-12 table.</summary>
    [System.Xml.Serialization.XmlTypeAttribute("ТаблицаТип")]
    public class GoodsInfo {

        /// <summary>
        /// Because the DataType is integer, XmlSerializer requires a string property here. Nothing
        /// checks that the text is a number, and a null value leaves НомТов out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("НомТов", DataType="integer")]
        public string Number { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("НаимТов")]
        public string Name { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ХарактерТов")]
        public string Characteristic { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("СортТов")]
        public string Sort { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("АртикулТов")]
        public string Article { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("КодТов")]
        public string Code { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("НаимЕдИзм")]
        public string UnitName { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ОКЕИ_Тов")]
        public string Okei { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ВидУпак")]
        public string PackageKind { get; set; }

        /// <summary>
        /// Both this and КолМест are integer-typed strings with no checks. A null value omits the
        /// attribute rather than writing zero.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("Место", DataType="integer")]
        public string CountInPlace { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("КолМест", DataType="integer")]
        public string PlacesNumber { get; set; }

        /// <summary>
        /// Брутто is written only when GrossWeightSpecified is true. On reading, the serializer
        /// sets the flag when the attribute is present. For example, GrossWeight = 12.5 with the
        /// flag still false produces no Брутто at all.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("Брутто")]
        public decimal GrossWeight { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GrossWeightSpecified { get; set; }

        /// <summary>
        /// NetWeight has no Specified partner, so Нетто is always written, as 0 if it was never
        /// assigned.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("Нетто")]
        public decimal NetWeight { get; set; }

        /// <summary>
        /// Цена, СумБезНДС, СтавкаНДС and СумНДС each follow the same flag rule as Брутто: set the
        /// value and also set its ...Specified flag to true, or the attribute is dropped.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("Цена")]
        public decimal Price { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceSpecified { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("СумБезНДС")]
        public decimal CostWithoutVAT { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CostWithoutVATSpecified { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("СтавкаНДС")]
        public decimal VATRate { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VATRateSpecified { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("СумНДС")]
        public decimal VATAmount { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VATAmountSpecified { get; set; }

        /// <summary>
        /// Like Нетто, this has no flag, so СумУчНДС appears on every row, defaulting to 0.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("СумУчНДС")]
        public decimal CostWithVAT { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ИнфПолСтр")]
        public string InfoField { get; set; }
    }

    /// <summary>ВсегоНакл: totals of the waybill.</summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Total {

        /// <summary>
        /// This is a string for the same xs:integer reason as the row counts. It is independent of
        /// the rows' КолМест values.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("КолМестВс", DataType="integer")]
        public string PlacesNumber { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("БруттоВс")]
        public decimal GrossWeight { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GrossWeightSpecified { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("НеттоВс")]
        public decimal NetWeight { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetWeightSpecified { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("СумБезНДСВс")]
        public decimal CostWithoutVAT { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CostWithoutVATSpecified { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("СумНДСВс")]
        public decimal VATAmount { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VATAmountSpecified { get; set; }

        /// <summary>
        /// Unlike the row's СумУчНДС, the total's value is flag-controlled. Leaving
        /// CostWithVATSpecified false omits СумУчНДСВс even when CostWithVAT is non-zero.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("СумУчНДСВс")]
        public decimal CostWithVAT { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CostWithVATSpecified { get; set; }
    }
}
