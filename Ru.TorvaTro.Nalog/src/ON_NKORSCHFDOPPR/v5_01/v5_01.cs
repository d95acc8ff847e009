/*
 * Data classes for XmlSerializer in which choice properties pick between an unshown type and a
 * decimal amount. The total types use the Specified convention for an optional decimal attribute.
 */
namespace Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPR.v5_01 {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    
    public class SummExcise {
        
        /// <summary>
        /// Reading "СумАкциз" puts a boxed decimal in Item, and reading "БезАкциз" puts a
        /// SummWithoutExcise there. When writing, Item's runtime type chooses the element, so an
        /// int makes serialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("БезАкциз", typeof(SummWithoutExcise))]
        [System.Xml.Serialization.XmlElementAttribute("СумАкциз", typeof(decimal))]
        public object Item { get; set; }
    }

    public class TextInfo {
        
        [System.Xml.Serialization.XmlAttributeAttribute("Идентиф")]
        public string Id { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Значен")]
        public string Value { get; set; }
    }

    public class TotalDecrease {
        [System.Xml.Serialization.XmlElementAttribute("СумНал")]
        public VatSumm VatSumm { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("СтТовБезНДСВсего")]
        public decimal CostWithoutTax { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("СтТовУчНалВсего")]
        public decimal TotalCost { get; set; }

        /// <summary>
        /// XmlSerializer writes "СтТовУчНалВсего" only when this is true and sets it when the
        /// attribute is read, so assigning TotalCost alone leaves the attribute out. CostWithoutTax
        /// has no such flag and is always written, 0 included.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalCostSpecified { get; set; }
    }

    public class TotalIncrease {
        [System.Xml.Serialization.XmlElementAttribute("СумНал")]
        public VatSumm VatSumm { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("СтТовБезНДСВсего")]
        public decimal CostWithoutTax { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("СтТовУчНалВсего")]
        public decimal TotalCost { get; set; }

        /// <summary>
        /// Follows the same rule as TotalDecrease.TotalCostSpecified.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalCostSpecified { get; set; }
    }

    public class VatSumm {
        
        /// <summary>
        /// Same choice pattern as SummExcise: a decimal writes "СумНДС" and a VatWithoutValue
        /// writes "БезНДС".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("БезНДС", typeof(VatWithoutValue))]
        [System.Xml.Serialization.XmlElementAttribute("СумНДС", typeof(decimal))]
        public object Item { get; set; }
    }
}
