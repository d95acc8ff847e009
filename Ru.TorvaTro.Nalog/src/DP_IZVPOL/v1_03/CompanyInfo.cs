/*
 * Carries three attribute values for an anonymous XML element, each guarded by its setter. Empty
 * or null input throws ArgumentNullException, and a bad length throws ArgumentOutOfRangeException.
 * The field keeps its old value in both cases.
 */
namespace Ru.TorvaTro.Nalog.DP_IZVPOL.v1_03 {
    using System;
    using System.Xml.Serialization;
    
    
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    public class CompanyInfo : AbstractEdoMemberInfo {
        /// <summary>
        /// The fields stay null until assigned, so a fresh instance serializes with none of these
        /// attributes.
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
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("ЮЛ.НаимОрг");
                // The name may be 1 to 1000 characters long, and a 1001-character name throws.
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
                // Exactly nine characters: "12345678" throws, while any nine characters, digits or
                // not, are stored.
                if (!(value.Length == 9)) throw new System.ArgumentOutOfRangeException("ЮЛ.КПП");
                kpp = value;
            }
        }
        
    }
}
