/*
 * Enums for the attribute and choice values of this format. XmlSerializer writes each member as
 * its XmlEnumAttribute text, or as the member name where no text is given, and rejects any other
 * text on read. The first member of each enum is its zero default, and that is what a property
 * never set writes.
 */
namespace Ru.TorvaTro.Nalog.ON_KORSCHFDOPPR.v5_01 {
    using System.Xml.Serialization;

    public enum Version {

        [System.Xml.Serialization.XmlEnumAttribute("5.01")]
        Item501,
    }

    public enum KND {

        [System.Xml.Serialization.XmlEnumAttribute("1115127")]
        Item1115127,
    }

    /// <summary>
    /// There is no XmlEnumAttribute here, so the Cyrillic member names are themselves the XML
    /// texts, and renaming a member changes what is written and what is accepted.
    /// </summary>
    public enum DocFunction {

        КСЧФ,

        КСЧФДИС,

        ДИС,
    }

    /// <summary>
    /// Element names of the increase/decrease choice.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemChoiceType {

        /// <summary>
        /// In an XmlChoiceIdentifier choice these texts must equal the element names СумУвел and
        /// СумУм. Only the texts, not the C# names Увеличение and Уменьшение, tie the members to
        /// the elements.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("СумУвел")]
        Увеличение,

        [System.Xml.Serialization.XmlEnumAttribute("СумУм")]
        Уменьшение,
    }

    public enum SummWithoutExcise {

        [System.Xml.Serialization.XmlEnumAttribute("без акциза")]
        безакциза,
    }

    public enum VatWithoutValue {

        [System.Xml.Serialization.XmlEnumAttribute("без НДС")]
        безНДС,
    }

    /// <summary>
    /// A rate that is never set is Item0, the zero member, and is written as 0%.
    /// </summary>
    public enum TaxRate {

        [System.Xml.Serialization.XmlEnumAttribute("0%")]
        Item0,

        [System.Xml.Serialization.XmlEnumAttribute("10%")]
        Item10,

        [System.Xml.Serialization.XmlEnumAttribute("18%")]
        Item18,

        [System.Xml.Serialization.XmlEnumAttribute("20%")]
        Item20,

        [System.Xml.Serialization.XmlEnumAttribute("10/110")]
        Item10110,

        [System.Xml.Serialization.XmlEnumAttribute("18/118")]
        Item18118,

        [System.Xml.Serialization.XmlEnumAttribute("20/120")]
        Item20120,

        [System.Xml.Serialization.XmlEnumAttribute("без НДС")]
        без_НДС,

        [System.Xml.Serialization.XmlEnumAttribute("НДС исчисляется налоговым агентом")]
        НДС_исчисляется_налоговым_агентом,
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
