/*
 * Fixes the format version XmlSerializer reads and writes: only the text "1.01" maps to a member.
 */
namespace Ru.TorvaTro.Nalog.DP_PRANNUL.v1_01 {
    using System.Xml.Serialization;

    public enum FormatVersion {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        none,
        
        [System.Xml.Serialization.XmlEnumAttribute("1.01")]
        Item101,
    }
}
