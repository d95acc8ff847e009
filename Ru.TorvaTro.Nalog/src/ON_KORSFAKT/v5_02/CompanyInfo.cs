/*
 * Describes a legal entity as a contragent, storing its name, ИННЮЛ and КПП as XML attributes. The
 * name is required. The two codes are optional, but when given they must have an exact length.
 * Only lengths are checked, never the characters.
 */
namespace Ru.TorvaTro.Nalog.ON_KORSFAKT.v5_02 {
    using System;
    using System.Xml.Serialization;


    /// <summary>
    /// Сведения о юридическом лице
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class CompanyInfo : AbstractContragentInfo {

        private string orgName = null;

        private string inn = null;

        private string kpp = null;

        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string OrgName {
            get {
                return this.orgName;
            }
            set {
                // Null or empty throws, so the accepted range is 1 to 1000 characters.
                if (String.IsNullOrEmpty(value)) {
                    throw new ArgumentNullException("СвЮЛ.НаимОрг");
                }
                if (((value.Length < 1) 
                            || (value.Length > 1000))) {
                    throw new ArgumentOutOfRangeException("СвЮЛ.НаимОрг");
                }
                this.orgName = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string Inn {
            get {
                return this.inn;
            }
            set {
                // Empty input is stored as null, so the attribute is omitted. A non-empty value
                // must be exactly 10 characters, so a 12-character value throws.
                if (String.IsNullOrEmpty(value)) {
                    this.inn = null;
                    return;
                }
                if ((value.Length != 10)) {
                    throw new ArgumentOutOfRangeException("СвЮЛ.ИННЮЛ");
                }
                this.inn = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("КПП")]
        public string Kpp {
            get {
                return this.kpp;
            }
            set {
                if (String.IsNullOrEmpty(value)) {
                    this.kpp = null;
                    return;
                }
                // Same rule as Inn but with length 9: an empty string yields null, and an
                // 8-character value throws ArgumentOutOfRangeException.
                if ((value.Length != 9)) {
                    throw new ArgumentOutOfRangeException("СвЮЛ.КПП");
                }
                this.kpp = value;
            }
        }
    }
}
