/*
 * Stores three validated XML attribute values for an anonymous element type. Each setter rejects
 * null, empty or wrongly sized strings before assigning, whether the caller is code or
 * XmlSerializer. A failed set throws and keeps the field's previous value.
 */
namespace Ru.TorvaTro.Nalog.DP_IZVPOL.v1_02 {
    using System;
    using System.Xml.Serialization;
    
    
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    public class CompanyInfo : AbstractEdoMemberInfo {
        /// <summary>
        /// Fields stay null until set, and XmlSerializer writes no attribute for a null string.
        /// </summary>
        private string orgName = null;
        private string inn = null;
        private string kpp = null;
        
        [XmlAttributeAttribute("НаимОрг")]
        public string OrgName {
            get {
                return orgName;
            }
            set {
                // Null and "" both throw ArgumentNullException, and the parameter name carries the
                // "ЮЛ." prefix.
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("ЮЛ.НаимОрг");
                if (value.Length < 1 || value.Length > 1000) throw new System.ArgumentOutOfRangeException("ЮЛ.НаимОрг");
                orgName = value;
            }
        }

        [XmlAttributeAttribute("ИННЮЛ")]
        public string Inn {
            get {
                return inn;
            }
            set {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("ЮЛ.ИННЮЛ");
                // Only the UTF-16 length is checked, not the content: "123456789" (9 chars)
                // throws, while any 10 characters pass.
                if (!(value.Length == 10)) throw new System.ArgumentOutOfRangeException("ЮЛ.ИННЮЛ");
                inn = value;
            }
        }

        [XmlAttributeAttribute("КПП")]
        public string Kpp {
            get {
                return kpp;
            }
            set {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("ЮЛ.КПП");
                if (!(value.Length == 9)) throw new System.ArgumentOutOfRangeException("ЮЛ.КПП");
                kpp = value;
            }
        }
        
    }
}
