/*
 * Holds two address shapes deriving from AbstractAddress, and each setter checks its string
 * attribute against fixed lengths. AddressForeign needs a three-character country code and an
 * address text of 1 to 255 characters. AddressRU needs only a two-character region code. Its other
 * parts are optional: an empty string becomes null, so XmlSerializer leaves the attribute out, and
 * each non-null part has a maximum length. Exception parameter names start with "АдрИно." or
 * "АдрРФ.", so a failure shows both the address kind and the attribute.
 */
namespace Ru.TorvaTro.Nalog.ON_KORSFAKT.v5_02 {
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Both attributes are required only at assignment, because the fields start as null. An
    /// instance whose setters were never called still serializes, just without them.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class AddressForeign : AbstractAddress {
        private string countryCode = null;
        /// <summary>
        /// Has the same name as the setter's implicit parameter, which is why the setter below
        /// writes the field through this.value.
        /// </summary>
        private string value = null;

        [System.Xml.Serialization.XmlAttributeAttribute("КодСтр")]
        public string CountryCode {
            get {
                return this.countryCode;
            }
            set {
                // Null or empty throws; otherwise the code must be exactly three characters, so a
                // two- or four-character code throws.
                if (string.IsNullOrEmpty(value))
                    throw new System.ArgumentNullException("АдрИно.КодСтр");
                if (value.Length != 3)
                    throw new System.ArgumentOutOfRangeException("АдрИно.КодСтр");
                this.countryCode = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("АдрТекст")]
        public string Value {
            get {
                return this.value;
            }
            set {
                // Required text of 1 to 255 characters, where Length counts UTF-16 code units, so
                // a character outside the basic plane counts as two.
                if (string.IsNullOrEmpty(value))
                    throw new System.ArgumentNullException("АдрИно.АдрТекст");
                if (value.Length < 1 || value.Length > 255)
                    throw new System.ArgumentOutOfRangeException("АдрИно.АдрТекст");
                this.value = value;
            }
        }
    }

    /// <summary>
    /// RegionCode is the only required part. Every other setter turns null or empty into null, and
    /// a null part is left out of the XML.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class AddressRU : AbstractAddress {
        private string index = null;
        private string regionCode = null;
        private string district = null;
        private string city = null;
        private string naselPunkt = null;
        private string street = null;
        private string home = null;
        private string corpus = null;
        private string flat = null;

        [System.Xml.Serialization.XmlAttributeAttribute("Индекс")]
        public string Index {
            get {
                return this.index;
            }
            set {
                // Optional postal index: "" becomes null and is accepted, while a five-character
                // value throws because a non-null index must be exactly six characters.
                if (string.IsNullOrEmpty(value))
                    value = null;
                if (value != null && value.Length != 6)
                    throw new System.ArgumentOutOfRangeException("АдрРФ.Индекс");
                this.index = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("КодРегион")]
        public string RegionCode {
            get {
                return this.regionCode;
            }
            set {
                // The one mandatory part: null or empty throws, and any length other than two is
                // out of range.
                if (string.IsNullOrEmpty(value))
                    throw new System.ArgumentNullException("АдрРФ.КодРегион");
                if (value.Length != 2)
                    throw new System.ArgumentOutOfRangeException("АдрРФ.КодРегион");
                this.regionCode = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("Район")]
        public string District {
            get {
                return this.district;
            }
            set {
                // District, City, NaselPunkt and Street follow this pattern: empty means absent,
                // and a non-null value may hold at most 50 characters, so 51 throws.
                if (string.IsNullOrEmpty(value))
                    value = null;
                if (value != null && (value.Length < 1 || value.Length > 50))
                    throw new System.ArgumentOutOfRangeException("АдрРФ.Район");
                this.district = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("Город")]
        public string City {
            get {
                return this.city;
            }
            set {
                if (string.IsNullOrEmpty(value))
                    value = null;
                if (value != null && (value.Length < 1 || value.Length > 50))
                    throw new System.ArgumentOutOfRangeException("АдрРФ.Город");
                this.city = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("НаселПункт")]
        public string NaselPunkt {
            get {
                return this.naselPunkt;
            }
            set {
                if (string.IsNullOrEmpty(value))
                    value = null;
                if (value != null && (value.Length < 1 || value.Length > 50))
                    throw new System.ArgumentOutOfRangeException("АдрРФ.НаселПункт");
                this.naselPunkt = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("Улица")]
        public string Street {
            get {
                return this.street;
            }
            set {
                if (string.IsNullOrEmpty(value))
                    value = null;
                if (value != null && (value.Length < 1 || value.Length > 50))
                    throw new System.ArgumentOutOfRangeException("АдрРФ.Улица");
                this.street = value;
            }
        }

        /// <summary>
        /// House, Korpus and FlatNumber allow at most 20 characters instead of 50. House is backed
        /// by the field home.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("Дом")]
        public string House {
            get {
                return this.home;
            }
            set {
                if (string.IsNullOrEmpty(value))
                    value = null;
                if (value != null && (value.Length < 1 || value.Length > 20))
                    throw new System.ArgumentOutOfRangeException("АдрРФ.Дом");
                this.home = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("Корпус")]
        public string Korpus {
            get {
                return this.corpus;
            }
            set {
                if (string.IsNullOrEmpty(value))
                    value = null;
                if (value != null && (value.Length < 1 || value.Length > 20))
                    throw new System.ArgumentOutOfRangeException("АдрРФ.Корпус");
                this.corpus = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Кварт")]
        public string FlatNumber {
            get {
                return this.flat;
            }
            set {
                if (string.IsNullOrEmpty(value))
                    value = null;
                if (value != null && (value.Length < 1 || value.Length > 20))
                    throw new System.ArgumentOutOfRangeException("АдрРФ.Кварт");
                this.flat = value;
            }
        }
    }
}
