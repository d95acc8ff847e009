/*
 * Declares plain data classes that XmlSerializer maps to and from XML, with each public property
 * bound by an attribute to an element or attribute name written in Cyrillic. EdoMember is the
 * outer record: its object-typed properties become nested elements, and its string properties
 * become attributes on the same element. EdoMemeberInfo holds one of four record types in a single
 * untyped slot, and the element name picks which type it is. The fields are stored and returned
 * unchanged with no checks, so the XML shape comes from the attributes alone.
 */
namespace Ru.TorvaTro.Nalog.ON_SCHFDOPPR {
    using System.Xml.Serialization;

    /// <summary>
    /// XmlSerializer writes the element properties in the order they are declared (ИдСв, Адрес,
    /// Контакт, БанкРекв) and expects that same order when reading. A property left null is not
    /// written at all.
    /// </summary>
    public class EdoMember {
        private EdoMemeberInfo идСвField;
        private Address адресField;
        private Contact контактField;
        private BankInfo банкРеквField;
        private string оКПОField;
        private string структПодрField;
        private string инфДляУчастField;

        [System.Xml.Serialization.XmlElement("ИдСв")]
        public EdoMemeberInfo MemberIndentityInfo {
            get {
                return идСвField;
            }
            set {
                идСвField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("Адрес")]
        public Address Address {
            get {
                return адресField;
            }
            set {
                адресField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("Контакт")]
        public Contact Contact {
            get {
                return контактField;
            }
            set {
                контактField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("БанкРекв")]
        public BankInfo BankInfo {
            get {
                return банкРеквField;
            }
            set {
                банкРеквField = value;
            }
        }

        /// <summary>
        /// A null string leaves the attribute out of the output, while an empty string is written
        /// as an empty attribute value. This holds for all three attributes below.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("ОКПО")]
        public string OKPO {
            get {
                return оКПОField;
            }
            set {
                оКПОField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("СтруктПодр")]
        public string Subdivision {
            get {
                return структПодрField;
            }
            set {
                структПодрField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("ИнфДляУчаст")]
        public string InfoForEdoMember {
            get {
                return инфДляУчастField;
            }
            set {
                инфДляУчастField = value;
            }
        }
    }

    /// <summary>
    /// Has the same two attributes as EdoMemberULNotInFNS, so the two differ in XML only by the
    /// element name that EdoMemeberInfo.Item gives them.
    /// </summary>
    public class EdoMemberForeign {
        private string наимОргField;
        private string иныеСведField;

        [System.Xml.Serialization.XmlAttribute("НаимОрг")]
        public string FullName {
            get {
                return наимОргField;
            }
            set {
                наимОргField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("ИныеСвед")]
        public string OtherInfo {
            get {
                return иныеСведField;
            }
            set {
                иныеСведField = value;
            }
        }
    }

    public class EdoMemberULNotInFNS {
        private string наимОргField;
        private string иныеСведField;

        [System.Xml.Serialization.XmlAttribute("НаимОрг")]
        public string FullName {
            get {
                return наимОргField;
            }
            set {
                наимОргField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("ИныеСвед")]
        public string OtherInfo {
            get {
                return иныеСведField;
            }
            set {
                иныеСведField = value;
            }
        }
    }

    /// <summary>
    /// Wraps a choice: exactly one of the four listed child elements is expected under ИдСв.
    /// </summary>
    public class EdoMemeberInfo {
        private object itemField;

        [System.Xml.Serialization.XmlElement("СвИП", typeof(IndividualBusinessmanInfo))]
        [System.Xml.Serialization.XmlElement("СвИнНеУч", typeof(EdoMemberForeign))]
        [System.Xml.Serialization.XmlElement("СвЮЛУч", typeof(EdoMemberUL))]
        [System.Xml.Serialization.XmlElement("СвЮлНеУч", typeof(EdoMemberULNotInFNS))]
        public object Item {
            get {
                return itemField;
            }
            set {
                itemField = value;
            }
        }
    }

    /// <summary>
    /// Holds the three name parts as attributes. A part left null is omitted rather than written
    /// empty.
    /// </summary>
    public class FIO {
        private string фамилияField;
        private string имяField;
        private string отчествоField;

        [System.Xml.Serialization.XmlAttribute("Фамилия")]
        public string LastName {
            get {
                return фамилияField;
            }
            set {
                фамилияField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("Имя")]
        public string FirstName {
            get {
                return имяField;
            }
            set {
                имяField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("Отчество")]
        public string SecondName {
            get {
                return отчествоField;
            }
            set {
                отчествоField = value;
            }
        }
    }
}
