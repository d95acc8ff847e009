/*
 * Maps the root "Файл" element of format version 5.02 and its nested parts onto classes for
 * XmlSerializer, with the XML names given in attributes. Almost every setter checks presence and
 * length and throws ArgumentNullException or ArgumentOutOfRangeException, so a bad value fails
 * when it is assigned in code or while the serializer fills the object from XML. Optional string
 * attributes are kept null, and some setters also turn an empty string into null, so that the
 * serializer leaves them out. Address chooses its child element from the runtime type of its
 * value.
 */
namespace Ru.TorvaTro.Nalog.ON_SFAKT
{
    using System;
    using System.Xml.Serialization;
    using Ru.TorvaTro.Nalog.Common;

    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("Файл", Namespace="", IsNullable=false)]
    public class ON_SFAKT_v5_02
    {
        /// <summary>
        /// Required: null or empty throws ArgumentNullException, and more than 200 characters
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        [XmlAttribute("ИдФайл")]
        public string IdFile
        {
            get { return idFile; }
            set
            {
                if (string.IsNullOrEmpty(value)) throw new ArgumentNullException("ИдФайл");
                if (value.Length < 1 || value.Length > 200) throw new ArgumentOutOfRangeException("ИдФайл");
                idFile = value;
            }
        }

        /// <summary>
        /// Optional: null is stored and the attribute is then left out on serialization, but an
        /// empty string is rejected as out of range and so is a value longer than 40 characters.
        /// </summary>
        [XmlAttribute("ВерсПрог")]
        public string ProgramVersion
        {
            get { return programVersion; }
            set
            {
                if(value == null)
                {
                    programVersion = value;
                }
                else
                {
                    if (value.Length < 1 || value.Length > 40) throw new ArgumentOutOfRangeException("ВерсПрог");
                    programVersion = value;
                }
            }
        }

        /// <summary>
        /// Only Item502 is accepted, and any other value throws. The field starts at Item502, so
        /// the attribute is written even when it is never set.
        /// </summary>
        [XmlAttribute("ВерсФорм")]
        public ON_SFAKT.v5_02.FormatVersion FormatVersion
        {
            get { return formatVersion; }
            set
            {
                if (value != v5_02.FormatVersion.Item502) throw new ArgumentNullException("ВерсФорм");
                formatVersion = value;
            }
        }

        /// <summary>
        /// These two child elements have no setter checks and may be left null.
        /// </summary>
        [XmlElement("СвУчДокОбор")]
        public ON_SFAKT.v5_02.EdoMembersInfo EdoMembersInfo { get; set; }
        [XmlElement("Документ")]
        public ON_SFAKT.v5_02.Document Document { get; set; }
        
        private string idFile = null;
        private string programVersion = null;
        private ON_SFAKT.v5_02.FormatVersion formatVersion = ON_SFAKT.v5_02.FormatVersion.Item502;
    }
}

namespace Ru.TorvaTro.Nalog.ON_SFAKT.v5_02
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Empty base class whose protected constructor allows only derived classes such as CompanyInfo
    /// to be created.
    /// </summary>
    public abstract class AbstractContragentInfo
    {
        protected AbstractContragentInfo()
        {
        }
    }

    /// <summary>
    /// Common base for AddressForeign and AddressRU so that Address.Value can hold either one.
    /// </summary>
    public abstract class AbstractAddress
    {
        protected AbstractAddress()
        {
        }
    }

    [Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    public class CompanyInfo : AbstractContragentInfo
    {
        /// <summary>
        /// Required, from 1 to 1000 characters.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string OrgName
        {
            get { return orgName; }
            set
            {
                if (string.IsNullOrEmpty(value)) throw new ArgumentNullException("СвЮЛ.НаимОрг");
                if (value.Length < 1 || value.Length > 1000) throw new ArgumentOutOfRangeException("СвЮЛ.НаимОрг");
                orgName = value;
            }
        }

        /// <summary>
        /// Optional, and an empty string is stored as it is rather than turned into null. Otherwise
        /// it must be exactly 10 characters; the content is not checked, so digits are not
        /// enforced.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string Inn
        {
            get { return inn; }
            set
            {
                if (string.IsNullOrEmpty(value)) { inn = value; return; }
                if (value.Length != 10) throw new ArgumentOutOfRangeException("СвЮЛ.ИННЮЛ");
                inn = value;
            }
        }

        /// <summary>
        /// Same rule as Inn, but the length must be exactly 9 characters.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("КПП")]
        public string Kpp
        {
            get { return kpp; }
            set
            {
                if (string.IsNullOrEmpty(value)) { kpp = value; return; }
                if (value.Length != 9) throw new ArgumentOutOfRangeException("СвЮЛ.КПП");
                kpp = value;
            }
        }
        private string orgName = null;
        private string inn = null;
        private string kpp = null;
    }

    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Address
    {
        /// <summary>
        /// The serializer picks the element name from the runtime type: an AddressForeign is
        /// written as "АдрИно" and an AddressRU as "АдрРФ", and reading maps each name back to its
        /// type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("АдрИно", typeof(AddressForeign))]
        [System.Xml.Serialization.XmlElementAttribute("АдрРФ", typeof(AddressRU))]
        public AbstractAddress Value { get; set; }
    }

    [Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    public class AddressForeign : AbstractAddress
    {
        /// <summary>
        /// Required, exactly 3 characters; "RUS" passes and "RU" throws.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("КодСтр")]
        public string CountryCode
        {
            get { return this.countryCode; }
            set
            {
                if (string.IsNullOrEmpty(value)) throw new ArgumentNullException("АдрИно.КодСтр");
                if (value.Length != 3) throw new ArgumentOutOfRangeException("АдрИно.КодСтр");
                countryCode = value;
            }
        }

        /// <summary>
        /// Inside this setter "value" means the incoming argument, so the field must be reached as
        /// this.value; without "this." the assignment would leave the field unchanged. Required,
        /// from 1 to 255 characters.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("АдрТекст")]
        public string Value
        {
            get { return this.value; }
            set
            {
                if (string.IsNullOrEmpty(value)) throw new ArgumentNullException("АдрИно.АдрТекст");
                if (value.Length < 1 || value.Length > 255) throw new ArgumentOutOfRangeException("АдрИно.АдрТекст");
                this.value = value;
            }
        }
        private string value = null;
        private string countryCode = null;
    }

    [Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    public class AddressRU : AbstractAddress
    {
        [System.Xml.Serialization.XmlAttributeAttribute("Индекс")]
        public string Index
        {
            get { return index; }
            set
            {
                // Turns an empty string into null so the attribute is left out, then requires
                // exactly 6 characters when present.
                if (string.IsNullOrEmpty(value)) value = null;
                if (value != null && value.Length != 6) throw new ArgumentOutOfRangeException("АдрРФ.Индекс");
                index = value;
            }
        }
        /// <summary>
        /// The only required attribute of this address, exactly 2 characters.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("КодРегион")]
        public string RegionCode
        {
            get { return this.regionCode; }
            set
            {
                if (string.IsNullOrEmpty(value)) throw new ArgumentNullException("АдрРФ.КодРегион");
                if (value.Length != 2) throw new ArgumentOutOfRangeException("АдрРФ.КодРегион");
                regionCode = value;
            }
        }
        /// <summary>
        /// District, City, NaselPunkt and Street follow the same rule: empty becomes null, and a
        /// present value must be from 1 to 50 characters.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("Район")]
        public string District
        {
            get { return district; }
            set
            {
                if (string.IsNullOrEmpty(value)) value = null;
                if (value != null && (value.Length < 1 || value.Length > 50)) throw new ArgumentOutOfRangeException("АдрРФ.Район");
                district = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("Город")]
        public string City
        {
            get { return city; }
            set
            {
                if (string.IsNullOrEmpty(value)) value = null;
                if (value != null && (value.Length < 1 || value.Length > 50)) throw new ArgumentOutOfRangeException("АдрРФ.Город");
                city = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("НаселПункт")]
        public string NaselPunkt
        {
            get { return naselPunkt; }
            set
            {
                if (string.IsNullOrEmpty(value)) value = null;
                if (value != null && (value.Length < 1 || value.Length > 50)) throw new ArgumentOutOfRangeException("АдрРФ.НаселПункт");
                naselPunkt = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("Улица")]
        public string Street
        {
            get { return street; }
            set
            {
                if (string.IsNullOrEmpty(value)) value = null;
                if (value != null && (value.Length < 1 || value.Length > 50)) throw new ArgumentOutOfRangeException("АдрРФ.Улица");
                street = value;
            }
        }

        /// <summary>
        /// House, Korpus and FlatNumber share the empty-to-null rule with a shorter limit of 20
        /// characters; for example, 21 characters throws.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("Дом")]
        public string House
        {
            get { return home; }
            set
            {
                if (string.IsNullOrEmpty(value)) value = null;
                if (value != null && (value.Length < 1 || value.Length > 20)) throw new ArgumentOutOfRangeException("АдрРФ.Дом");
                home = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("Корпус")]
        public string Korpus
        {
            get { return corpus; }
            set
            {
                if (string.IsNullOrEmpty(value)) value = null;
                if (value != null && (value.Length < 1 || value.Length > 20)) throw new ArgumentOutOfRangeException("АдрРФ.Корпус");
                corpus = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("Кварт")]
        public string FlatNumber
        {
            get { return flat; }
            set
            {
                if (string.IsNullOrEmpty(value)) value = null;
                if (value != null && (value.Length < 1 || value.Length > 20)) throw new ArgumentOutOfRangeException("АдрРФ.Кварт");
                flat = value;
            }
        }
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

    [Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    public class Document
    {
        /// <summary>
        /// Only Item_1115101 is accepted, and the field starts at that value, so the attribute is
        /// always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("КНД")]
        public Ru.TorvaTro.Nalog.Common.DocumentKND KND
        {
            get { return knd; }
            set
            {
                if (value != Common.DocumentKND.Item_1115101) throw new ArgumentNullException("Документ.КНД");
                knd = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("СвСчФакт")]
        public SFaktInfo SFaktInfo { get;set;}

        [System.Xml.Serialization.XmlElementAttribute("ТаблСчФакт")]
        public SFaktTable SFaktTable { get;set;}

        [System.Xml.Serialization.XmlElementAttribute("Подписант")]
        public Signer Signer { get;set;}
        private Common.DocumentKND knd = Common.DocumentKND.Item_1115101;
    }

    /// <summary>
    /// Empty base class with a protected constructor, so it can only be created through a subclass.
    /// </summary>
    public abstract class AbstractSigner
    {
        protected AbstractSigner()
        {
        }
    }

    [Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    public class EdoMembersInfo
    {
        /// <summary>
        /// Both participant identifiers are required and must be from 4 to 46 characters: "ABC"
        /// throws as too short.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдОтпр")]
        public string SenderId
        {
            get { return senderId; }
            set
            {
                if(string.IsNullOrEmpty(value)) throw new ArgumentNullException("СвУчДокОбор.ИдОтпр");
                if ((value.Length < 4)||(value.Length > 46)) throw new ArgumentOutOfRangeException("СвУчДокОбор.ИдОтпр");
                senderId = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ИдПок")]
        public string RecipientId
        {
            get { return recipientId; }
            set
            {
                if (string.IsNullOrEmpty(value)) throw new ArgumentNullException("СвУчДокОбор.ИдПок");
                if ((value.Length < 4) || (value.Length > 46)) throw new ArgumentOutOfRangeException("СвУчДокОбор.ИдПок");
                recipientId = value;
            }
        }

        /// <summary>
        /// Serialized as the "СвОЭДОтпр" element, with no checks; it is left out when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("СвОЭДОтпр")]
        public EdoOperatorInfo edoOperatorInfo{get;set;}
        private string senderId = null;
        private string recipientId = null;
    }
}
