/*
 * Maps the КНД document-form codes to a C# enum. XmlSerializer reads and writes each code as the
 * digit string in its XmlEnum attribute, while C# code works with the named members. Document_I
 * and Document_Z in the DP_AKTPRM classes accept only Item_1175006 and Item_1175007 from this
 * type.
 */
namespace Ru.TorvaTro.Nalog.Common {
    using System.Xml.Serialization;

    /// <summary>
    /// Коды и наименования идентификаторов документов
    /// </summary>
    public enum DocumentKND {

        /// <summary>
        /// none is the zero value, so a DocumentKND field that is never assigned holds it.
        /// XmlIgnore gives it no XML spelling, so no attribute text maps to it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        none,

        /// <summary>
        /// Member names carry an Item_ prefix because a C# identifier cannot begin with a digit.
        /// The XmlEnum string, leading zero included, is what appears in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("0330212")]
        Item_0330212,

        [System.Xml.Serialization.XmlEnumAttribute("1175004")]
        Item_1175004,

        [System.Xml.Serialization.XmlEnumAttribute("1175005")]
        Item_1175005,

        [System.Xml.Serialization.XmlEnumAttribute("1175006")]
        Item_1175006,

        [System.Xml.Serialization.XmlEnumAttribute("1175007")]
        Item_1175007,

        [System.Xml.Serialization.XmlEnumAttribute("1115101")]
        Item_1115101,

        [System.Xml.Serialization.XmlEnumAttribute("1115108")]
        Item_1115108,

        [System.Xml.Serialization.XmlEnumAttribute("1115109")]
        Item_1115109,

        [System.Xml.Serialization.XmlEnumAttribute("1115110")]
        Item_1115110,

        [System.Xml.Serialization.XmlEnumAttribute("1115111")]
        Item_1115111,

        [System.Xml.Serialization.XmlEnumAttribute("1115112")]
        Item_1115112,

        [System.Xml.Serialization.XmlEnumAttribute("1115113")]
        Item_1115113,

        [System.Xml.Serialization.XmlEnumAttribute("1115125")]
        Item_1115125,

        [System.Xml.Serialization.XmlEnumAttribute("1115126")]
        Item_1115126,

        /// <summary>
        /// Declaration order, not the code, sets the underlying integers. Item_1115128 is 15 and
        /// Item_1115127 is 16, so casting to int or sorting by value does not follow the digits.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("1115128")]
        Item_1115128,

        [System.Xml.Serialization.XmlEnumAttribute("1115127")]
        Item_1115127,

        [System.Xml.Serialization.XmlEnumAttribute("1115131")]
        Item_1115131,

        [System.Xml.Serialization.XmlEnumAttribute("1115132")]
        Item_1115132,

        [System.Xml.Serialization.XmlEnumAttribute("1115133")]
        Item_1115133,

        [System.Xml.Serialization.XmlEnumAttribute("1115134")]
        Item_1115134,

        [System.Xml.Serialization.XmlEnumAttribute("1175012")]
        Item_1175012,

        [System.Xml.Serialization.XmlEnumAttribute("1175010")]
        Item_1175010,

        [System.Xml.Serialization.XmlEnumAttribute("1175013")]
        Item_1175013,

        [System.Xml.Serialization.XmlEnumAttribute("1175011")]
        Item_1175011,
    }
}
