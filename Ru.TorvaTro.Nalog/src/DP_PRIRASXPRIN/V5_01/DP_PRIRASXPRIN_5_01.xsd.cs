/*
 * Describes, for XmlSerializer, goods as received, a discrepancy in them with its cost and VAT,
 * and a positive or negative price deviation. Values are XML attributes under the Russian names
 * shown, except the deviation, which is an element named by PriceDeviations.Direction. Optional
 * numbers and rates pair with an XmlIgnore'd Specified flag that decides whether they are written.
 * Decimals with no flag are always written, as 0 if unset.
 */
namespace Ru.TorvaTro.Nalog.DP_PRIRASXPRIN.V5_01 {
    using System.Xml.Serialization;

    /// <summary>ФИОТип.</summary>
    [System.Xml.Serialization.XmlTypeAttribute("ФИОТип")]
    public class Fio {

        /// <summary>
        /// Each name part is an optional string attribute: XmlSerializer omits a null one and
        /// leaves the property null when the attribute is missing.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("Фамилия")]
        public string Surname { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("Имя")]
        public string Name { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("Отчество")]
        public string Patronymic { get; set; }
    }

    /// <summary>
    /// Reading matches these texts exactly: Item10110 and Item18118 need the trailing percent sign,
    /// and Item20120 must come without it. Item0 is the zero member, which an unset rate holds.
    /// </summary>
    public enum VatRate {

        [System.Xml.Serialization.XmlEnumAttribute("0%")]
        Item0,

        [System.Xml.Serialization.XmlEnumAttribute("10%")]
        Item10,

        [System.Xml.Serialization.XmlEnumAttribute("18%")]
        Item18,

        [System.Xml.Serialization.XmlEnumAttribute("20%")]
        Item20,

        [System.Xml.Serialization.XmlEnumAttribute("10/110%")]
        Item10110,

        [System.Xml.Serialization.XmlEnumAttribute("18/118%")]
        Item18118,

        [System.Xml.Serialization.XmlEnumAttribute("20/120")]
        Item20120,

        [System.Xml.Serialization.XmlEnumAttribute("без НДС")]
        безНДС,

        [System.Xml.Serialization.XmlEnumAttribute("НДС исчисляется налоговым агентом")]
        НДСисчисляетсяналоговымагентом,
    }

    /// <summary>ПринТовТип: goods as received (ПоДокум, ПоФакту).</summary>
    [System.Xml.Serialization.XmlTypeAttribute("ПринТовТип")]
    public class ReceivedGoodsInfo {

        [System.Xml.Serialization.XmlAttributeAttribute("КолТовПрин")]
        public decimal Quantity { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ЦенаПрин")]
        public decimal Price { get; set; }

        /// <summary>
        /// XmlSerializer writes ЦенаПрин only while this is true, and sets it true when it reads
        /// the attribute. For example, Price = 12.50 with the flag left false writes nothing, and a
        /// missing attribute leaves Price at 0 with the flag false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceSpecified { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("СтавНДСПрин")]
        public VatRate VatRate { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VatRateSpecified { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("СтоимТовНДСПрин")]
        public decimal CostWithVat { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CostWithVatSpecified { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("СумНДСПрин")]
        public decimal VatAmount { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VatAmountSpecified { get; set; }
    }

    /// <summary>РасхТип: a discrepancy (Брак, Бой, Недостача, Излишки).</summary>
    [System.Xml.Serialization.XmlTypeAttribute("РасхТип")]
    public class DiscrepancyData {

        [System.Xml.Serialization.XmlAttributeAttribute("КолТовРасх")]
        public decimal Quantity { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("СтоимТовНДСРасх")]
        public decimal CostWithVat { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CostWithVatSpecified { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("СумНДСРасх")]
        public decimal VatAmount { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VatAmountSpecified { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ПоясненияРасх")]
        public string Explanation { get; set; }
    }

    /// <summary>
    /// XmlSerializer matches these member names against the choice element names, so they must stay
    /// spelled exactly ОтрицатДельта and ПолДельта.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum PriceDeviationDirection {

        ОтрицатДельта,

        ПолДельта,
    }

    /// <summary>ЦенОтклон: a positive (ПолДельта) or negative (ОтрицатДельта) price deviation.</summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PriceDeviations {

        /// <summary>
        /// Both element names carry the same type, so the type alone can't choose between them;
        /// Direction does. With Direction = ПолДельта the object is written as a ПолДельта element,
        /// and reading either element sets Direction to match.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ОтрицатДельта", typeof(Deviation))]
        [System.Xml.Serialization.XmlElementAttribute("ПолДельта", typeof(Deviation))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Direction")]
        public Deviation Item { get; set; }

        /// <summary>
        /// Defaults to ОтрицатДельта, the zero member, so a deviation whose Direction was never set
        /// is written as negative.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public PriceDeviationDirection Direction { get; set; }
    }

    /// <summary>ДельтаТип.</summary>
    [System.Xml.Serialization.XmlTypeAttribute("ДельтаТип")]
    public class Deviation {

        [System.Xml.Serialization.XmlAttributeAttribute("ДельтаЦена")]
        public decimal Price { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceSpecified { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ДельтаСтоимНДС")]
        public decimal CostWithVat { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ДельтаСумНДС")]
        public decimal VatAmount { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VatAmountSpecified { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ПояснДельта")]
        public string Explanation { get; set; }
    }
}
