/*
 * Plain data classes that XmlSerializer maps to and from Cyrillic-named XML elements and
 * attributes. They hold no logic: values move only through property setters and the serializer's
 * reading and writing. Child objects become nested elements and scalar properties become
 * attributes. Action reuses CorrectionBase under two element names. Address and ChangeCountGood
 * each hold one value out of several allowed elements, and the serializer picks the element from
 * the value's type or from a companion enum. Optional numbers use the Specified flag pattern, so a
 * caller must set the flag as well as the value.
 */
namespace Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPR.v5_01 {
    using System.Xml.Serialization;
    
    /// <summary>
    /// Groups the documents and text that describe a correcting operation. Both arrays hold the
    /// same CorrectionBase type, so only the XML element name tells a transferred document from a
    /// correction basis. The serializer writes elements in declaration order, which puts every
    /// ПередатДокум before any ДокумОснКор.
    /// </summary>
    public class Action {
        
        /// <summary>
        /// XmlElement on an array with no XmlArray wrapper means each entry becomes a repeated
        /// sibling element. A null array writes nothing, and reading XML with no such elements
        /// leaves the array null.
        /// </summary>
        private CorrectionBase[] передатДокумField;
        
        private CorrectionBase[] докумОснКорField;
        
        private string иныеСвИзмСтоимField;
        
        private string содОперField;
        
        /// <summary>
        /// Dates in these classes are plain strings, so the serializer copies them verbatim in both
        /// directions. Callers must produce and parse the expected text format themselves.
        /// </summary>
        private string датаНапрField;
        
        [System.Xml.Serialization.XmlElementAttribute("ПередатДокум")]
        public CorrectionBase[] ShippingDocumentsInfos {
            get {
                return this.передатДокумField;
            }
            set {
                this.передатДокумField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ДокумОснКор")]
        public CorrectionBase[] CorrectionBases {
            get {
                return this.докумОснКорField;
            }
            set {
                this.докумОснКорField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвИзмСтоим")]
        public string OtherInfoChangeCost {
            get {
                return this.иныеСвИзмСтоимField;
            }
            set {
                this.иныеСвИзмСтоимField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СодОпер")]
        public string ActionInfo {
            get {
                return this.содОперField;
            }
            set {
                this.содОперField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаНапр")]
        public string AlignmentDate {
            get {
                return this.датаНапрField;
            }
            set {
                this.датаНапрField = value;
            }
        }
    }
    
    /// <summary>
    /// Optional extra data for an operation: a contract identifier, a currency name and an exchange
    /// rate.
    /// </summary>
    public class AdditionalInfoAboutAction {
        
        private string идГосКонField;
        
        private string наимОКВField;
        
        /// <summary>
        /// Decimal is a value type and cannot be null, so its presence in XML depends only on the
        /// companion Specified flag below.
        /// </summary>
        private decimal курсВалField;
        
        private bool курсВалFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute("ИдГосКон")]
        public string GosContractId {
            get {
                return this.идГосКонField;
            }
            set {
                this.идГосКонField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОКВ")]
        public string OKV {
            get {
                return this.наимОКВField;
            }
            set {
                this.наимОКВField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КурсВал")]
        public decimal Course {
            get {
                return this.курсВалField;
            }
            set {
                this.курсВалField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer reads this flag by its name pattern. When it is false the КурсВал
        /// attribute is left out on write, whatever Course holds. For example, Course = 90.5 with
        /// CourseSpecified left false produces no attribute. On read, the flag is set to true only
        /// when the attribute is present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CourseSpecified {
            get {
                return this.курсВалFieldSpecified;
            }
            set {
                this.курсВалFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// Descriptive attributes of a good, including the unit names before and after a change. Every
    /// member is an optional string, and a null value leaves its attribute out.
    /// </summary>
    public class AdditionalInfoAboutGood {
        
        private string характерТовField;
        
        private string сортТовField;
        
        private string артикулТовField;
        
        private string кодТовField;
        
        private string наимЕдИзмДоField;
        
        private string наимЕдИзмПослеField;
        
        private string кодВидТовField;

        [System.Xml.Serialization.XmlAttributeAttribute("ХарактерТов")]
        public string Type {
            get {
                return this.характерТовField;
            }
            set {
                this.характерТовField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СортТов")]
        public string Sort {
            get {
                return this.сортТовField;
            }
            set {
                this.сортТовField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("АртикулТов")]
        public string SetNumber {
            get {
                return this.артикулТовField;
            }
            set {
                this.артикулТовField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодТов")]
        public string Code {
            get {
                return this.кодТовField;
            }
            set {
                this.кодТовField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимЕдИзмДо")]
        public string UnitBefore {
            get {
                return this.наимЕдИзмДоField;
            }
            set {
                this.наимЕдИзмДоField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимЕдИзмПосле")]
        public string UnitAfter {
            get {
                return this.наимЕдИзмПослеField;
            }
            set {
                this.наимЕдИзмПослеField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодВидТов")]
        public string TypeCode {
            get {
                return this.кодВидТовField;
            }
            set {
                this.кодВидТовField = value;
            }
        }
    }
    
    /// <summary>
    /// Holds exactly one of three address forms in Item, with no discriminator field.
    /// </summary>
    public class Address {
        
        private object itemField;
        
        /// <summary>
        /// The runtime type of Item chooses the element name: AddressInfo writes АдрИнф,
        /// RussianAddress writes АдрРФ and a string writes КодГАР. Assigning any other type makes
        /// serialization fail with an InvalidOperationException. A null Item writes no child
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("АдрИнф", typeof(AddressInfo))]
        [System.Xml.Serialization.XmlElementAttribute("АдрРФ", typeof(RussianAddress))]
        [System.Xml.Serialization.XmlElementAttribute("КодГАР", typeof(string))]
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
    /// A free-text address with a country code, used as the АдрИнф form of Address.
    /// </summary>
    public class AddressInfo {
        
        private string кодСтрField;
        
        private string адрТекстField;

        [System.Xml.Serialization.XmlAttributeAttribute("КодСтр")]
        public string CountryCode {
            get {
                return this.кодСтрField;
            }
            set {
                this.кодСтрField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("АдрТекст")]
        public string TextAddress {
            get {
                return this.адрТекстField;
            }
            set {
                this.адрТекстField = value;
            }
        }
    }
    
    /// <summary>
    /// When BankRekvizits is null the СвБанк element is omitted, and only the account number
    /// attribute is written.
    /// </summary>
    public class BankInfo {
        
        private BankRekvizits свБанкField;
        
        private string номерСчетаField;

        [System.Xml.Serialization.XmlElementAttribute("СвБанк")]
        public BankRekvizits BankRekvizits {
            get {
                return this.свБанкField;
            }
            set {
                this.свБанкField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомерСчета")]
        public string AccountNumber {
            get {
                return this.номерСчетаField;
            }
            set {
                this.номерСчетаField = value;
            }
        }
    }
    
    /// <summary>
    /// The bank's name, BIK and correspondent account, all kept as strings and never checked here
    /// for length or digits.
    /// </summary>
    public class BankRekvizits {
        
        private string наимБанкField;
        
        private string бИКField;
        
        private string корСчетField;

        [System.Xml.Serialization.XmlAttributeAttribute("НаимБанк")]
        public string BankName {
            get {
                return this.наимБанкField;
            }
            set {
                this.наимБанкField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("БИК")]
        public string BIK {
            get {
                return this.бИКField;
            }
            set {
                this.бИКField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КорСчет")]
        public string CorrespondentAccount {
            get {
                return this.корСчетField;
            }
            set {
                this.корСчетField = value;
            }
        }
    }
    
    /// <summary>
    /// Records a quantity change. Item carries the size of the change, and the before and after
    /// amounts are attributes.
    /// </summary>
    public class ChangeCountGood {
        
        /// <summary>
        /// Both allowed elements map to decimal, so the type alone cannot pick the element name,
        /// and ItemElementName decides it instead.
        /// </summary>
        private decimal itemField;
        
        private ItemChoiceType1 itemElementNameField;
        
        private decimal колТовЕдПТДоField;
        
        private decimal колТовЕдПТПослеField;

        /// <summary>
        /// XmlChoiceIdentifier ties Item to ItemElementName. On write, the enum value selects
        /// КолТовЕдПТУвел or КолТовЕдПТУм. On read, the serializer sets the enum to the element it
        /// found. Callers must set both properties together, or the amount goes out under the wrong
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("КолТовЕдПТУвел", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("КолТовЕдПТУм", typeof(decimal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public decimal Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <summary>
        /// Ignored as XML itself; it exists only to steer the choice for Item.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType1 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        /// <summary>
        /// CountBefore and CountAfter have no Specified flag, so both attributes are always
        /// written. An unset value goes out as 0.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("КолТовЕдПТДо")]
        public decimal CountBefore {
            get {
                return this.колТовЕдПТДоField;
            }
            set {
                this.колТовЕдПТДоField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КолТовЕдПТПосле")]
        public decimal CountAfter {
            get {
                return this.колТовЕдПТПослеField;
            }
            set {
                this.колТовЕдПТПослеField = value;
            }
        }
    }
    
    /// <summary>
    /// Phone and email attributes. Each is omitted when null.
    /// </summary>
    public class Contact {
        
        private string тлфField;
        
        private string элПочтаField;

        [System.Xml.Serialization.XmlAttributeAttribute("Тлф")]
        public string Phone {
            get {
                return this.тлфField;
            }
            set {
                this.тлфField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ЭлПочта")]
        public string Email {
            get {
                return this.элПочтаField;
            }
            set {
                this.элПочтаField = value;
            }
        }
    }
    
    /// <summary>
    /// A reference to a supporting document: its name, number, date, extra details and file
    /// identifier. Action uses it for both of its document lists.
    /// </summary>
    public class CorrectionBase {
        
        private string наимОснField;
        
        private string номОснField;
        
        private string датаОснField;
        
        private string допСвОснField;
        
        private string идФайлОснField;

        [System.Xml.Serialization.XmlAttributeAttribute("НаимОсн")]
        public string Name {
            get {
                return this.наимОснField;
            }
            set {
                this.наимОснField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомОсн")]
        public string Number {
            get {
                return this.номОснField;
            }
            set {
                this.номОснField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаОсн")]
        public string Date {
            get {
                return this.датаОснField;
            }
            set {
                this.датаОснField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДопСвОсн")]
        public string AdditionalInfo {
            get {
                return this.допСвОснField;
            }
            set {
                this.допСвОснField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайлОсн")]
        public string FileId {
            get {
                return this.идФайлОснField;
            }
            set {
                this.идФайлОснField = value;
            }
        }
    }
    
    /// <summary>
    /// Number and date of a revision of a corrective invoice.
    /// </summary>
    public class CorrectiveKorSfaktInfo {
        
        private string номИспрКСчФField;
        
        private string датаИспрКСчФField;

        /// <summary>
        /// DataType="integer" maps the attribute to the XML Schema integer type, but the value is
        /// held as a string. Callers therefore supply already formatted digits, and no arithmetic
        /// happens here.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("НомИспрКСчФ", DataType="integer")]
        public string Number {
            get {
                return this.номИспрКСчФField;
            }
            set {
                this.номИспрКСчФField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаИспрКСчФ")]
        public string Date {
            get {
                return this.датаИспрКСчФField;
            }
            set {
                this.датаИспрКСчФField = value;
            }
        }
    }
    
    /// <summary>
    /// Same shape as CorrectiveKorSfaktInfo, but it maps to the attribute names for a plain invoice
    /// revision.
    /// </summary>
    public class CorrectiveSFaktInfo {
        
        private string номИспрСчФField;
        
        private string датаИспрСчФField;

        /// <summary>
        /// As with the corrective invoice number, this integer-typed attribute is carried as text,
        /// so any numeric checks fall to the caller.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("НомИспрСчФ", DataType="integer")]
        public string Number {
            get {
                return this.номИспрСчФField;
            }
            set {
                this.номИспрСчФField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаИспрСчФ")]
        public string Date {
            get {
                return this.датаИспрСчФField;
            }
            set {
                this.датаИспрСчФField = value;
            }
        }
    }
}
