/*
 * Address holds one polymorphic Value that XmlSerializer writes as an АдрИно element for an
 * AddressForeign or an АдрРФ element for an AddressRU, with each class's properties written as
 * attributes. Setters check limits on assignment, so bad input fails when code or the deserializer
 * sets it, and the exception's parameter name carries the element.attribute path. Required
 * attributes reject null or empty input, while optional ones turn empty strings into null, which
 * the serializer leaves out.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ru.TorvaTro.Nalog.ON_KORSFAKT.v5_01 {
    #pragma warning disable 1591

    /// <summary>
    /// Empty base that serves only as the declared type of Address.Value, so either concrete
    /// address class can be assigned.
    /// </summary>
    public abstract class AbstractAddress {
    }
    public abstract class AbstractContragentInfo {
    }
    public abstract class AbstractSigner {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Address {
        /// <summary>
        /// The runtime type picks the element name; a null Value writes no child element, and any
        /// other subclass of AbstractAddress is not mapped here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("АдрИно", typeof(AddressForeign))]
        [System.Xml.Serialization.XmlElementAttribute("АдрРФ", typeof(AddressRU))]
        public AbstractAddress Value { get; set; }
    }
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class AddressForeign : AbstractAddress {
        [System.Xml.Serialization.XmlAttributeAttribute("КодСтр")]
        public string CountryCode {
            get {
                return this.countryCode;
            }
            set {
                // Required and fixed-length: null or empty throws ArgumentNullException, and any
                // length other than 3 throws, so "AB" or "ABCD" is rejected.
                if (string.IsNullOrEmpty(value)) throw new ArgumentNullException("АдрИно.КодСтр");
                if (value.Length != 3) throw new ArgumentOutOfRangeException("АдрИно.КодСтр");
                this.countryCode = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("АдрТекст")]
        public string Value {
            get {
                return this.value;
            }
            set {
                // Empty input is already caught by the null check, so the range test only bites on
                // the upper bound, e.g. a 256-character string throws.
                if (string.IsNullOrEmpty(value)) throw new ArgumentNullException("АдрИно.АдрТекст");
                if (value.Length < 1 || value.Length > 255) throw new ArgumentOutOfRangeException("АдрИно.АдрТекст");
                this.value = value;
            }
        }

        /// <summary>
        /// Backing fields start null, so getters return null until a setter succeeds; a throwing
        /// setter leaves the previous value unchanged.
        /// </summary>
        private string countryCode = null;
        private string value = null;
    }
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class AddressRU : AbstractAddress {
        [System.Xml.Serialization.XmlAttributeAttribute("Индекс")]
        public string Index {
            get {
                return this.index;
            }
            set {
                // Optional: empty is turned into null so the attribute is omitted rather than
                // written empty; otherwise exactly 6 characters, e.g. "101000" passes and "10100"
                // throws.
                if (string.IsNullOrEmpty(value)) value = null;
                if (value != null && value.Length != 6) throw new ArgumentOutOfRangeException("АдрРФ.Индекс");
                this.index = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодРегион")]
        public string RegionCode {
            get {
                return this.regionCode;
            }
            set {
                // The only required attribute in AddressRU: null or empty throws
                // ArgumentNullException, and anything but 2 characters throws
                // ArgumentOutOfRangeException.
                if (string.IsNullOrEmpty(value)) throw new ArgumentNullException("АдрРФ.КодРегион");
                if (value.Length != 2) throw new ArgumentOutOfRangeException("АдрРФ.КодРегион");
                this.regionCode = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("Район")]
        public string District {
            get {
                return this.district;
            }
            set {
                // Same optional pattern as Index but with a 1-50 range, shared by City, NaselPunkt
                // and Street, so a 51-character value throws.
                if (string.IsNullOrEmpty(value)) value = null;
                if (value != null && (value.Length < 1 || value.Length > 50)) throw new ArgumentOutOfRangeException("АдрРФ.Район");
                this.district = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("Город")]
        public string City {
            get {
                return this.city;
            }
            set {
                if (string.IsNullOrEmpty(value)) value = null;
                if (value != null && (value.Length < 1 || value.Length > 50)) throw new ArgumentOutOfRangeException("АдрРФ.Город");
                this.city = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаселПункт")]
        public string NaselPunkt {
            get {
                return this.naselPunkt;
            }
            set {
                if (string.IsNullOrEmpty(value)) value = null;
                if (value != null && (value.Length < 1 || value.Length > 50)) throw new ArgumentOutOfRangeException("АдрРФ.НаселПункт");
                this.naselPunkt = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Улица")]
        public string Street {
            get {
                return this.street;
            }
            set {
                if (string.IsNullOrEmpty(value)) value = null;
                if (value != null && (value.Length < 1 || value.Length > 50)) throw new ArgumentOutOfRangeException("АдрРФ.Улица");
                this.street = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Дом")]
        public string House {
            get {
                return this.home;
            }
            set {
                // House, Korpus and FlatNumber use the shorter 1-8 limit: "12" is kept, "" becomes
                // null, and "123456789" throws.
                if (string.IsNullOrEmpty(value)) value = null;
                if (value != null && (value.Length < 1 || value.Length > 8)) throw new ArgumentOutOfRangeException("АдрРФ.Дом");
                this.home = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Корпус")]
        public string Korpus {
            get {
                return this.corpus;
            }
            set {
                if (string.IsNullOrEmpty(value)) value = null;
                if (value != null && (value.Length < 1 || value.Length > 8)) throw new ArgumentOutOfRangeException("АдрРФ.Корпус");
                this.corpus = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Кварт")]
        public string FlatNumber {
            get {
                return this.flat;
            }
            set {
                if (string.IsNullOrEmpty(value)) value = null;
                if (value != null && (value.Length < 1 || value.Length > 8)) throw new ArgumentOutOfRangeException("АдрРФ.Кварт");
                this.flat = value;
            }
        }

        /// <summary>
        /// A fresh AddressRU serializes only the attributes that have been set; RegionCode's setter
        /// rejects empty input, but nothing here forces that setter to be called.
        /// </summary>
        private string index = null;
        private string regionCode = null;
        private string district = null;
        private string city = null;
        private string naselPunkt = null;
        private string street = null;
        private string home = null;
        private string corpus = null;
        private string flat = null;
    }

    #pragma warning restore 1591
}
