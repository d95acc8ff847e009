/*
 * Supplies the building blocks for people and parties used by the document and signer classes.
 * These are FIO for names, IndividualBusinessmanInfo, EdoMember with its identity, address,
 * contact and bank parts, the foreign and UL party records, and the Cost group of optional
 * amounts. EdoMemeberInfo holds one of three party types in an object member, and the element name
 * written depends on which type is stored. Cost pairs each decimal with a Specified flag, so only
 * flagged amounts appear as attributes.
 */
using System.Xml;

namespace Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPR.v5_01 {
    /// <summary>
    /// Name parts as three string attributes. SignerFL, SignerUL and IndividualBusinessmanInfo all
    /// reuse this class, so a change here affects every one of them.
    /// </summary>
    public class FIO {
        
        private string фамилияField;
        
        private string имяField;
        
        private string отчествоField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("Фамилия")]
        public string LastName {
            get {
                return this.фамилияField;
            }
            set {
                this.фамилияField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Имя")]
        public string FirstName {
            get {
                return this.имяField;
            }
            set {
                this.имяField = value;
            }
        }
        
        /// <summary>
        /// Optional in the sense that a null value simply omits Отчество. The other two parts
        /// behave the same way, since none of them is checked here.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("Отчество")]
        public string SecondName {
            get {
                return this.отчествоField;
            }
            set {
                this.отчествоField = value;
            }
        }
    }
    
    /// <summary>
    /// Used both as a signer, as the ИП element under Подписант, and as a party identity, as the
    /// СвИП element under ИдСв. The same layout is written in both places.
    /// </summary>
    public class IndividualBusinessmanInfo {
        
        private FIO фИОField;
        
        private string иННФЛField;
        
        private string свГосРегИПField;
        
        private string иныеСведField;
        
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public FIO FIO {
            get {
                return this.фИОField;
            }
            set {
                this.фИОField = value;
            }
        }
        
        /// <summary>
        /// INN and registration data are plain strings and are written as given, with no length or
        /// digit check.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
        public string INN {
            get {
                return this.иННФЛField;
            }
            set {
                this.иННФЛField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СвГосРегИП")]
        public string GosRegRekvizits {
            get {
                return this.свГосРегИПField;
            }
            set {
                this.свГосРегИПField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвед")]
        public string OtherInfo {
            get {
                return this.иныеСведField;
            }
            set {
                this.иныеСведField = value;
            }
        }
    }
    
    /// <summary>
    /// Describes one party of the document. KorSFaktInfo uses this class for both seller and buyer,
    /// so seller-only or buyer-only data cannot be added without affecting the other.
    /// </summary>
    public class EdoMember {
        
        private EdoMemeberInfo идСвField;
        
        private Address адресField;
        
        private Contact контактField;
        
        private BankInfo банкРеквField;
        
        private string оКПОField;
        
        private string структПодрField;
        
        private string инфДляУчастField;
        
        /// <summary>
        /// The identity is nested one level deeper in EdoMemeberInfo, whose Item carries the actual
        /// party type. A null here omits ИдСв entirely.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ИдСв")]
        public EdoMemeberInfo MemberIndentityInfo {
            get {
                return this.идСвField;
            }
            set {
                this.идСвField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Адрес")]
        public Address Address {
            get {
                return this.адресField;
            }
            set {
                this.адресField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Контакт")]
        public Contact Contact {
            get {
                return this.контактField;
            }
            set {
                this.контактField = value;
            }
        }
        
        /// <summary>
        /// Address, contact and bank details are each optional elements, omitted when null. The
        /// three string attributes below are independent of them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("БанкРекв")]
        public BankInfo BankInfo {
            get {
                return this.банкРеквField;
            }
            set {
                this.банкРеквField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОКПО")]
        public string OKPO {
            get {
                return this.оКПОField;
            }
            set {
                this.оКПОField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СтруктПодр")]
        public string Subdivision {
            get {
                return this.структПодрField;
            }
            set {
                this.структПодрField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИнфДляУчаст")]
        public string InfoForEdoMember {
            get {
                return this.инфДляУчастField;
            }
            set {
                this.инфДляУчастField = value;
            }
        }
    }
    
    /// <summary>
    /// Party data for the СвИнНеУч case: name, identifier and other-data string attributes, with no
    /// INN or KPP.
    /// </summary>
    public class EdoMemberForeign {
        
        private string наимОргField;
        
        private string идентифField;
        
        private string иныеСведField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string FullName {
            get {
                return this.наимОргField;
            }
            set {
                this.наимОргField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Идентиф")]
        public string Id {
            get {
                return this.идентифField;
            }
            set {
                this.идентифField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвед")]
        public string OtherInfo {
            get {
                return this.иныеСведField;
            }
            set {
                this.иныеСведField = value;
            }
        }
    }
    
    /// <summary>
    /// Party data for the СвЮЛУч case: organization name, INN and KPP as string attributes.
    /// </summary>
    public class EdoMemberUL {
        
        private string наимОргField;
        
        private string иННЮЛField;
        
        private string кППField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string FullName {
            get {
                return this.наимОргField;
            }
            set {
                this.наимОргField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string INN {
            get {
                return this.иННЮЛField;
            }
            set {
                this.иННЮЛField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КПП")]
        public string KPP {
            get {
                return this.кППField;
            }
            set {
                this.кППField = value;
            }
        }
    }
    
    /// <summary>
    /// Wrapper whose only content is one of three party elements, chosen by the runtime type of
    /// Item.
    /// </summary>
    public class EdoMemeberInfo {
        
        private object itemField;
        
        /// <summary>
        /// An IndividualBusinessmanInfo is written as СвИП, an EdoMemberForeign as СвИнНеУч, and an
        /// EdoMemberUL as СвЮЛУч. A null writes an empty ИдСв, and on reading Item holds whichever
        /// type was found.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("СвИП", typeof(IndividualBusinessmanInfo))]
        [System.Xml.Serialization.XmlElementAttribute("СвИнНеУч", typeof(EdoMemberForeign))]
        [System.Xml.Serialization.XmlElementAttribute("СвЮЛУч", typeof(EdoMemberUL))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <summary>
    /// Group of four optional amounts, each written as an attribute only when its paired Specified
    /// flag is true. With all flags false the element is written with no attributes.
    /// </summary>
    public class Cost {
        
        private decimal стоимДоИзмField;
        
        private bool стоимДоИзмFieldSpecified;
        
        private decimal стоимПослеИзмField;
        
        private bool стоимПослеИзмFieldSpecified;
        
        private decimal стоимУвелField;
        
        private bool стоимУвелFieldSpecified;
        
        private decimal стоимУмField;
        
        private bool стоимУмFieldSpecified;
        
        /// <summary>
        /// Setting CostBeforeChange without CostBeforeChangeSpecified = true drops the attribute from the
        /// output. On reading, the serializer sets the flag when the attribute is present.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("СтоимДоИзм")]
        public decimal CostBeforeChange {
            get {
                return this.стоимДоИзмField;
            }
            set {
                this.стоимДоИзмField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CostBeforeChangeSpecified {
            get {
                return this.стоимДоИзмFieldSpecified;
            }
            set {
                this.стоимДоИзмFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// For example, CostAfterChange = 1200.50m with CostAfterChangeSpecified = true writes
        /// СтоимПослеИзм="1200.50". With the flag false the attribute is absent, and reading such a
        /// document leaves the value at 0.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("СтоимПослеИзм")]
        public decimal CostAfterChange {
            get {
                return this.стоимПослеИзмField;
            }
            set {
                this.стоимПослеИзмField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CostAfterChangeSpecified {
            get {
                return this.стоимПослеИзмFieldSpecified;
            }
            set {
                this.стоимПослеИзмFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Nothing ties CostIncrease or CostDecrease to the before and after amounts. A before
        /// value of 100 and an after value of 120 does not set CostIncrease to 20, so the caller
        /// has to assign the value and its flag.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("СтоимУвел")]
        public decimal CostIncrease {
            get {
                return this.стоимУвелField;
            }
            set {
                this.стоимУвелField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CostIncreaseSpecified {
            get {
                return this.стоимУвелFieldSpecified;
            }
            set {
                this.стоимУвелFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СтоимУм")]
        public decimal CostDecrease {
            get {
                return this.стоимУмField;
            }
            set {
                this.стоимУмField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CostDecreaseSpecified {
            get {
                return this.стоимУмFieldSpecified;
            }
            set {
                this.стоимУмFieldSpecified = value;
            }
        }
    }
}
