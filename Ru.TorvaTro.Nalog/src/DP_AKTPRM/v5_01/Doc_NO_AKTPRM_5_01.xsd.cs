/*
 * Holds the XML spellings for the DP_AKTPRM 5.01 format version and the fixed first-document name.
 * none in each enum is the unmapped zero default.
 */
namespace Ru.TorvaTro.Nalog.DP_AKTPRM.v5_01 {
    using System.Xml.Serialization;

    public enum FormatVersion {

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        none,

        [System.Xml.Serialization.XmlEnumAttribute("5.01")]
        Item501,
    }

    public enum FirstDocName {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        none,
        
        [System.Xml.Serialization.XmlEnumAttribute("Акт о выполнении работ (оказании услуг)")]
        Akt,
    }

}
