/*
 * Holds the attributes that describe a received document and its correction chain, for
 * XmlSerializer to write or read as НаимДок, НомСФ, ДатаСФ and six optional number and date
 * attributes. The three base attributes are required: their setters throw on null or empty input
 * and on a bad length. The six optional setters turn null or empty into null, which the serializer
 * leaves out of the output, and they check length only for non-empty values. Every field starts
 * null, so a fresh instance has no values until the required setters run.
 */
namespace Ru.TorvaTro.Nalog.DP_UVUTOCH.v1_02
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class OriginalReceiptFileInfo {
        /// <summary>
        /// Backing fields stay null until a setter accepts a value, and the getters return them
        /// unchanged.
        /// </summary>
        private string docName = null;
        
        private string docNumber = null;
        
        private string docDate = null;
        
        private string isprSFaktNumber = null;
        
        private string isprSFaktDate = null;
        
        private string korSFaktNumber = null;
        
        private string korSFaktDate = null;
        
        private string isprKorSFaktNumber = null;
        
        private string isprKorSFaktDate = null;
        
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимДок")]
        public string DocName {
            get {
                return this.docName;
            }
            set {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("ДанПолучДок.НаимДок");
                // Accepts 1 through 1000 characters; a 1001-character name throws
                // ArgumentOutOfRangeException.
                if (value.Length < 1 || value.Length > 1000) throw new System.ArgumentOutOfRangeException("ДанПолучДок.НаимДок");
                this.docName = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомСФ")]
        public string DocNumber {
            get {
                return this.docNumber;
            }
            set {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("ДанПолучДок.НомСФ");
                if (value.Length < 1 || value.Length > 256) throw new System.ArgumentOutOfRangeException("ДанПолучДок.НомСФ");
                this.docNumber = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаСФ")]
        public string DocDate {
            get {
                return this.docDate;
            }
            set {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("ДанПолучДок.ДатаСФ");
                // The date is checked only for length, exactly 10 characters; its digits and
                // separators are not parsed, so any 10-character string passes.
                if (value.Length != 10) throw new System.ArgumentOutOfRangeException("ДанПолучДок.ДатаСФ");
                this.docDate = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомИспрСФ")]
        public string IsprSFaktNumber {
            get {
                return this.isprSFaktNumber;
            }
            set {
                // Empty input becomes null instead of throwing, which lets callers clear this
                // optional attribute; while it is null the serializer omits НомИспрСФ.
                if (string.IsNullOrEmpty(value)) {
                    value = null;
                }
                else if (value.Length < 1 || value.Length > 3)
                {
                    // A non-empty number must be 1 to 3 characters, so a four-character value such
                    // as "1000" throws.
                    throw new System.ArgumentOutOfRangeException("ДанПолучДок.НомИспрСФ");
                }
                this.isprSFaktNumber = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаИспрСФ")]
        public string IsprSFaktDate {
            get {
                return this.isprSFaktDate;
            }
            set {
                if (string.IsNullOrEmpty(value)) {
                    value = null;
                }
                else if (value.Length != 10) {
                    throw new System.ArgumentOutOfRangeException("ДанПолучДок.ДатаИспрСФ");
                }
                this.isprSFaktDate = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомКСФ")]
        public string KorSFaktNumber {
            get {
                return this.korSFaktNumber;
            }
            set {
                if (string.IsNullOrEmpty(value)) {
                    value = null;
                }
                else if (value.Length < 1 || value.Length > 256)
                {
                    // This optional number allows up to 256 characters, as НомСФ does, rather than
                    // the 3 of the correction numbers; 257 characters throw.
                    throw new System.ArgumentOutOfRangeException("ДанПолучДок.НомКСФ");
                }
                this.korSFaktNumber = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаКСФ")]
        public string KorSFaktDate {
            get {
                return this.korSFaktDate;
            }
            set {
                if (string.IsNullOrEmpty(value)) {
                    value = null;
                }
                else if (value.Length != 10) {
                    throw new System.ArgumentOutOfRangeException("ДанПолучДок.ДатаКСФ");
                }
                this.korSFaktDate = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомИспрКСФ")]
        public string IsprKorSFaktNumber {
            get {
                return this.isprKorSFaktNumber;
            }
            set {
                // Works like IsprSFaktNumber: empty becomes null, and otherwise the value must be
                // 1 to 3 characters.
                if (string.IsNullOrEmpty(value)) {
                    value = null;
                }
                else if (value.Length < 1 || value.Length > 3) throw new System.ArgumentOutOfRangeException("ДанПолучДок.НомИспрКСФ");
                this.isprKorSFaktNumber = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаИспрКСФ")]
        public string IsprKorSFaktDate {
            get {
                return this.isprKorSFaktDate;
            }
            set {
                // Works like the other optional dates: empty clears, non-empty must be exactly 10
                // characters, and the exception message carries a longer path starting at
                // Документ.
                if (string.IsNullOrEmpty(value)) {
                    value = null;
                }
                else if (value.Length != 10) throw new System.ArgumentOutOfRangeException("Документ.СвИзвПолуч.СведПолФайл.ДанПолучДок.ДатаИспрКСФ");
                this.isprKorSFaktDate = value;
            }
        }
    }
}
