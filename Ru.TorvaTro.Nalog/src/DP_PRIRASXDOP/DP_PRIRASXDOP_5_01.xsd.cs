/*
 * Enumerates fixed attribute values of this form for XmlSerializer. Each member reads and writes
 * exactly the text in its XmlEnum attribute, and text with no matching member can't be read.
 */
namespace Ru.TorvaTro.Nalog.DP_PRIRASXDOP.V5_01.Enums {
    using System.Xml.Serialization;

    /// <summary>
    /// Item501 is the only member and so also the zero default, so an unset field still writes
    /// "5.01".
    /// </summary>
    public enum FormatVersion {

        [System.Xml.Serialization.XmlEnumAttribute("5.01")]
        Item501,
    }

    public enum Knd {

        [System.Xml.Serialization.XmlEnumAttribute("1175015")]
        Item1175015,
    }

    /// <summary>ОблПолн of Подписант.</summary>
    public enum GroundsScope {

        [System.Xml.Serialization.XmlEnumAttribute("21")]
        Item21,

        [System.Xml.Serialization.XmlEnumAttribute("22")]
        Item22,

        [System.Xml.Serialization.XmlEnumAttribute("23")]
        Item23,

        [System.Xml.Serialization.XmlEnumAttribute("29")]
        Item29,
    }

    /// <summary>Статус of Подписант.</summary>
    public enum Status {

        /// <summary>
        /// No member maps "2", so Статус="2" can't be read into this enum.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,

        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,

        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,

        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
    }
}
