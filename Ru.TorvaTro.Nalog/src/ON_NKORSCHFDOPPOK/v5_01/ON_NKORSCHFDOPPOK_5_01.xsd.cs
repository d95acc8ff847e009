/*
 * These are the fixed texts for the Version, KND, DomainOfAutorization and SignerStatus
 * attributes. XmlSerializer reads and writes only the XmlEnumAttribute texts and rejects any other
 * input with InvalidOperationException.
 */
namespace Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPOK.v5_01 {
    using System.Xml.Serialization;

    public enum Version {

        [System.Xml.Serialization.XmlEnumAttribute("5.01")]
        Item501,
    }

    public enum KND {

        [System.Xml.Serialization.XmlEnumAttribute("1115134")]
        Item1115134,
    }

    public enum DomainOfAutorization {

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }

    /// <summary>
    /// The first member is the zero default, so a SignerStatus that is never set writes 3.
    /// </summary>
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
