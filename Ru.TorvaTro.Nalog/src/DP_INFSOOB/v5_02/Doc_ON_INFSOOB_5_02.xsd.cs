/*
 * Maps the DP_INFSOOB format-version text, 5.01 or 5.02, to enum members. none is the unmapped
 * zero default.
 */
namespace Ru.TorvaTro.Nalog.DP_INFSOOB.v5_02 {
    using System.Xml.Serialization;

    public enum FormatVersion {

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        none,

        [System.Xml.Serialization.XmlEnumAttribute("5.01")]
        Item5_01,

        [System.Xml.Serialization.XmlEnumAttribute("5.02")]
        Item5_02,
    }
}
