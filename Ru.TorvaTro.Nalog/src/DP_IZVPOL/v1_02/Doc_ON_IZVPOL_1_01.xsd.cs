/*
 * Maps the DP_IZVPOL format-version text, 1.01 or 1.02, to enum members. none is the unmapped zero
 * default.
 */
namespace Ru.TorvaTro.Nalog.DP_IZVPOL.v1_02 {
    using System.Xml.Serialization;

    public enum FormatVersion {

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        none,

        [System.Xml.Serialization.XmlEnumAttribute("1.01")]
        Item_1_01,

        [System.Xml.Serialization.XmlEnumAttribute("1.02")]
        Item_1_02,
    }
}
