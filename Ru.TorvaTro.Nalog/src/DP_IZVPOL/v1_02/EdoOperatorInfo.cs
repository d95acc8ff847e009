/*
 * Stores three XML attribute values for an anonymous element type, with checks in each setter. A
 * null or empty value throws ArgumentNullException, and a wrong length throws
 * ArgumentOutOfRangeException. Each exception's parameter name starts with "ОперЭДО.", which tells
 * its errors apart from the similar "ЮЛ." checks.
 */
namespace Ru.TorvaTro.Nalog.DP_IZVPOL.v1_02 {
    using System;
    using System.Xml.Serialization;
    
    
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    public class EdoOperatorInfo : AbstractEdoMemberInfo {
        /// <summary>
        /// Each field is null until its setter succeeds, so its getter can return null.
        /// </summary>
        private string orgName = null;
        private string inn = null;
        private string id = null;
        
        [XmlAttributeAttribute("НаимОрг")]
        public string OrgName {
            get {
                return orgName;
            }
            set {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("ОперЭДО.НаимОрг");
                // After the null-or-empty check, only the upper bound of 1000 characters can fail.
                if (value.Length < 1 || value.Length > 1000) throw new System.ArgumentOutOfRangeException("ОперЭДО.НаимОрг");
                orgName = value;
            }
        }

        [XmlAttributeAttribute("ИННЮЛ")]
        public string Inn {
            get {
                return inn;
            }
            set {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("ОперЭДО.ИННЮЛ");
                if (!(value.Length == 10)) throw new System.ArgumentOutOfRangeException("ОперЭДО.ИННЮЛ");
                inn = value;
            }
        }

        [XmlAttributeAttribute("ИдОперЭДО")]
        public string Id {
            get {
                return id;
            }
            set {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("ОперЭДО.ИдОперЭДО");
                // Exactly three characters are required: "12" or "1234" throws, and "ABC" passes
                // because the content is not checked.
                if (!(value.Length == 3)) throw new System.ArgumentOutOfRangeException("ОперЭДО.ИдОперЭДО");
                id = value;
            }
        }
        
    }
}
