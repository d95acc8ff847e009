/*
 * Enums that fix the codes allowed in the ON_NSCHFDOPPOK 5.01 exchange file. Each member is tied
 * by XmlEnumAttribute to the exact text that XmlSerializer writes and accepts. Reading a file
 * whose text matches no member makes deserialization fail, so each new code in the format needs a
 * new member here. A property of one of these types with no Specified flag is always written, and
 * when nobody sets it, it writes the first member's text.
 */
namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPOK {
    using System.Xml.Serialization;

    /// <summary>
    /// ВерсФорм of the global ON_NSCHFDOPPOK_05_01 root. It stays in this namespace, where it
    /// cannot hide System.Version.
    /// </summary>
    public enum Version {

        /// <summary>
        /// Version and KND have one member each, so they can only ever write "5.01" and "1115132".
        /// A default-valued property of either type already holds that member.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("5.01")]
        Item501,
    }

    public enum KND {

        [System.Xml.Serialization.XmlEnumAttribute("1115132")]
        Item1115132,
    }

    public enum ResultCode {

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }

    public enum DocTypeDiscrepancy {

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }

    public enum CashType {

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
    /// PayType accepts only "0" and "4". Any other code in an incoming file makes reading fail.
    /// </summary>
    public enum PayType {

        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,

        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
    }

    public enum DomainOfAutorization {

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }

    public enum SignerStatus {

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
