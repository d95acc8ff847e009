/*
 * Enums for the ON_NSCHFDOPPOK 5.02 file, kept in their own v5_02 namespace so that names such as
 * Version and KND can repeat the 5.01 set with other values; Version here writes "5.02". Members
 * with XmlEnumAttribute write the quoted code. Members without one, as in ForeignStatus, are
 * written and read by their own Cyrillic names. Text that matches no member makes reading the file
 * fail.
 */
namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPOK.v5_02 {
    using System.Xml.Serialization;

    public enum Version {

        [System.Xml.Serialization.XmlEnumAttribute("5.02")]
        Item502,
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

    public enum KindOfAccets {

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

    public enum PaymentType {

        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,

        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
    }

    public enum ForeignStatus {

        ИО,

        ИГ,
    }

    /// <summary>
    /// IncludeInSchema=false keeps this enum out of exported schemas. Its member names are element
    /// names, which is the form an XmlChoiceIdentifier enum takes, so renaming a member changes
    /// which element it selects.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemChoiceType {

        ДаннИно,

        ИННФЛ,

        ИННЮЛ,

        НаимОИВ,
    }

    public enum SignerType {

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }

    public enum WarrantConfirmationType {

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
}
