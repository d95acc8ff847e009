/*
 * Fixes the format version XmlSerializer reads and writes: only the text "1.02" maps to a member.
 */
namespace Ru.TorvaTro.Nalog.DP_PDPOL.v1_02 {
    using System.Xml.Serialization;

    public enum FormatVersion {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        none,
        
        [System.Xml.Serialization.XmlEnumAttribute("1.02")]
        Item_1_02,
    }
}
