/*
 * Enums for the attribute and choice values of this format. XmlSerializer uses the
 * XmlEnumAttribute text where one is given and the member name otherwise, and deserializing any
 * other text throws. ItemChoiceType, ItemChoiceType1 and ItemsChoiceType carry
 * IncludeInSchema=false, so schema export leaves them out.
 */
namespace Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPR.v5_01 {
    using System.Xml.Serialization;

    public enum Version {

        [System.Xml.Serialization.XmlEnumAttribute("5.01")]
        Item501,
    }

    public enum KND {

        [System.Xml.Serialization.XmlEnumAttribute("1115133")]
        Item1115133,
    }

    public enum DocFunction {

        КСЧФ,

        КСЧФДИС,

        ДИС,
    }

    /// <summary>
    /// Element names of the increase/decrease choice of sums.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemChoiceType {

        /// <summary>
        /// Each text must match one element name of the choice that this enum identifies.
        /// CostIncrease and CostDecrease are only C# names and never appear in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("СумУвел")]
        CostIncrease,

        [System.Xml.Serialization.XmlEnumAttribute("СумУм")]
        CostDecrease,
    }

    /// <summary>
    /// Element names of the increase/decrease choice of quantities in traceability units.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemChoiceType1 {

        /// <summary>
        /// The same rule holds for the quantity choice: КолТовЕдПТУвел and КолТовЕдПТУм are the
        /// element names these members must match.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("КолТовЕдПТУвел")]
        CountIncrease,

        [System.Xml.Serialization.XmlEnumAttribute("КолТовЕдПТУм")]
        CountDecrease,
    }

    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemsChoiceType {

        /// <summary>
        /// Without XmlEnumAttribute, the member names КИЗ and НомУпак are themselves the element
        /// names, so renaming them changes the XML.
        /// </summary>
        КИЗ,

        НомУпак,
    }

    public enum SummWithoutExcise {

        [System.Xml.Serialization.XmlEnumAttribute("без акциза")]
        безакциза,
    }

    public enum VatWithoutValue {

        [System.Xml.Serialization.XmlEnumAttribute("без НДС")]
        безНДС,
    }

    public enum TaxRate {

        [System.Xml.Serialization.XmlEnumAttribute("0%")]
        T0,

        [System.Xml.Serialization.XmlEnumAttribute("10%")]
        T10,

        [System.Xml.Serialization.XmlEnumAttribute("18%")]
        T18,

        [System.Xml.Serialization.XmlEnumAttribute("20%")]
        T20,

        [System.Xml.Serialization.XmlEnumAttribute("10/110")]
        T10110,

        [System.Xml.Serialization.XmlEnumAttribute("18/118")]
        T18118,

        [System.Xml.Serialization.XmlEnumAttribute("20/120")]
        T20120,

        /// <summary>
        /// Only the text in the attribute reaches the XML; the C# names from T0 through Err1 never
        /// appear in files.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("без НДС")]
        Err,

        [System.Xml.Serialization.XmlEnumAttribute("НДС исчисляется налоговым агентом")]
        Err1,
    }

    public enum DomainOfAutorization {

        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,

        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,

        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,

        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
    }

    /// <summary>
    /// A status that is never set writes 1, the text of the zero member Item1.
    /// </summary>
    public enum SignerStatus {

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,

        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
    }
}
