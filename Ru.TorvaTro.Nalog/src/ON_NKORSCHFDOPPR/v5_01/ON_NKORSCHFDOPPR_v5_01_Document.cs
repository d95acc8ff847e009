/*
 * Defines the top-level Document content together with sender details, traceability records and
 * the signer types. Document ties the header (KorSFaktInfo), the goods table (KorSfaktTableInfo),
 * the СодФХЖ3 content and the Подписант list to a set of string and enum attributes. Each Signer
 * holds one of three person types in its Item member, and the element name written for it follows
 * from the runtime type of that value. InfoEdoMembers and InfoSender carry sender and receiver
 * identifiers. All classes only store values, and the serializer decides what is emitted from
 * nulls, types and enum values.
 */
using System.Xml;

namespace Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPR.v5_01 {
    /// <summary>
    /// Three string attributes for the party described by СвОЭДОтпр. A null value drops its
    /// attribute, and an empty string writes it empty.
    /// </summary>
    public class InfoSender {
        
        private string наимОргField;
        
        private string иННЮЛField;
        
        private string идЭДОField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string OrgName {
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

        [System.Xml.Serialization.XmlAttributeAttribute("ИдЭДО")]
        public string IdEdo {
            get {
                return this.идЭДОField;
            }
            set {
                this.идЭДОField = value;
            }
        }
    }
    
    /// <summary>
    /// One traceability record: number, unit and extra-data attributes, plus an optional ИзмКолЕдПТ
    /// element that is omitted when ChangeCountGood is null.
    /// </summary>
    public class GoodTraceability {
        
        private ChangeCountGood измКолЕдПТField;
        
        private string номТовПрослежField;
        
        private string едИзмПрослежField;
        
        private string допПрослежField;
        
        /// <summary>
        /// The only child element of СведПрослеж. The three string attributes are written on the
        /// same element whether or not this is set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ИзмКолЕдПТ")]
        public ChangeCountGood ChangeCountGood {
            get {
                return this.измКолЕдПТField;
            }
            set {
                this.измКолЕдПТField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомТовПрослеж")]
        public string Number {
            get {
                return this.номТовПрослежField;
            }
            set {
                this.номТовПрослежField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ЕдИзмПрослеж")]
        public string Unit {
            get {
                return this.едИзмПрослежField;
            }
            set {
                this.едИзмПрослежField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДопПрослеж")]
        public string AdditionalTraceability {
            get {
                return this.допПрослежField;
            }
            set {
                this.допПрослежField = value;
            }
        }
    }
    
    /// <summary>
    /// Top-level container of the document body. It holds the header, the goods table, the СодФХЖ3
    /// content and the signers as elements, and the remaining descriptive data as attributes.
    /// </summary>
    public class Document {
        
        private KorSFaktInfo свКСчФField;
        
        private KorSfaktTableInfo таблКСчФField;
        
        private Action содФХЖ3Field;
        
        private Signer[] подписантField;
        
        private KND кНДField;
        
        private DocFunction функцияField;
        
        private string поФактХЖField;
        
        private string наимДокОпрField;
        
        private string датаИнфПрField;
        
        private string времИнфПрField;
        
        private string наимЭконСубСостField;
        
        private string оснДоверОргСостField;
        
        /// <summary>
        /// A null here leaves out the whole СвКСчФ subtree, including seller, buyer and the СчФ
        /// references.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("СвКСчФ")]
        public KorSFaktInfo KorSFaktInfo {
            get {
                return this.свКСчФField;
            }
            set {
                this.свКСчФField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ТаблКСчФ")]
        public KorSfaktTableInfo KorSfaktTableInfo {
            get {
                return this.таблКСчФField;
            }
            set {
                this.таблКСчФField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СодФХЖ3")]
        public Action Action {
            get {
                return this.содФХЖ3Field;
            }
            set {
                this.содФХЖ3Field = value;
            }
        }
        
        /// <summary>
        /// Each signer becomes a separate Подписант element. Both a null array and an empty array
        /// write none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Подписант")]
        public Signer[] Signers {
            get {
                return this.подписантField;
            }
            set {
                this.подписантField = value;
            }
        }
        
        /// <summary>
        /// KND and Function are enum attributes without Specified flags. They are written on every
        /// serialization, and the enum default appears when they are left unset.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("КНД")]
        public KND KND {
            get {
                return this.кНДField;
            }
            set {
                this.кНДField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Функция")]
        public DocFunction Function {
            get {
                return this.функцияField;
            }
            set {
                this.функцияField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ПоФактХЖ")]
        public string DocName {
            get {
                return this.поФактХЖField;
            }
            set {
                this.поФактХЖField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимДокОпр")]
        public string PrimaryDocName {
            get {
                return this.наимДокОпрField;
            }
            set {
                this.наимДокОпрField = value;
            }
        }
        
        /// <summary>
        /// Date and time are separate string attributes written as given. Setting one does not fill
        /// the other, and no format is enforced.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаИнфПр")]
        public string SfaktCreateDate {
            get {
                return this.датаИнфПрField;
            }
            set {
                this.датаИнфПрField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВремИнфПр")]
        public string SfaktCreateTime {
            get {
                return this.времИнфПрField;
            }
            set {
                this.времИнфПрField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимЭконСубСост")]
        public string OrgNameSfaktCreator {
            get {
                return this.наимЭконСубСостField;
            }
            set {
                this.наимЭконСубСостField = value;
            }
        }
        
        /// <summary>
        /// Free-text attribute. It is omitted when null and not validated against any other field.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ОснДоверОргСост")]
        public string TitleDocumentCreateSFakt {
            get {
                return this.оснДоверОргСостField;
            }
            set {
                this.оснДоверОргСостField = value;
            }
        }
    }
    
    /// <summary>
    /// Pairs the sender and receiver identifiers, both attributes, with an optional СвОЭДОтпр
    /// element holding the sender's details.
    /// </summary>
    public class InfoEdoMembers {
        
        private InfoSender свОЭДОтпрField;
        
        private string идОтпрField;
        
        private string идПолField;
        
        [System.Xml.Serialization.XmlElementAttribute("СвОЭДОтпр")]
        public InfoSender InfoSender {
            get {
                return this.свОЭДОтпрField;
            }
            set {
                this.свОЭДОтпрField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдОтпр")]
        public string IdSender {
            get {
                return this.идОтпрField;
            }
            set {
                this.идОтпрField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдПол")]
        public string IdReceiver {
            get {
                return this.идПолField;
            }
            set {
                this.идПолField = value;
            }
        }
    }
    
    /// <summary>
    /// One signer. The person data sits in Item as one of three types, and the scope, status and
    /// authority text are attributes.
    /// </summary>
    public class Signer {
        
        private object itemField;
        
        private DomainOfAutorization облПолнField;
        
        private SignerStatus статусField;
        
        private string оснПолнField;
        
        private string оснПолнОргField;
        
        /// <summary>
        /// The serializer picks the element name from the runtime type: IndividualBusinessmanInfo
        /// gives ИП, SignerFL gives ФЛ, and SignerUL gives ЮЛ. On reading, Item holds an instance
        /// of whichever type matched, so callers must type-test it. A null writes no element, and a
        /// value of any other type makes serialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ИП", typeof(IndividualBusinessmanInfo))]
        [System.Xml.Serialization.XmlElementAttribute("ФЛ", typeof(SignerFL))]
        [System.Xml.Serialization.XmlElementAttribute("ЮЛ", typeof(SignerUL))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <summary>
        /// Both DomainOfAutorization and SignerStatus are enum attributes without Specified flags,
        /// so each is always written, using the default value when never assigned.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ОблПолн")]
        public DomainOfAutorization DomainOfAutorization {
            get {
                return this.облПолнField;
            }
            set {
                this.облПолнField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Статус")]
        public SignerStatus SignerStatus {
            get {
                return this.статусField;
            }
            set {
                this.статусField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОснПолн")]
        public string Warrant {
            get {
                return this.оснПолнField;
            }
            set {
                this.оснПолнField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОснПолнОрг")]
        public string OrgWarrant {
            get {
                return this.оснПолнОргField;
            }
            set {
                this.оснПолнОргField = value;
            }
        }
    }
    
    /// <summary>
    /// Signer data for the ФЛ case: an FIO element plus registration, INN and other-data string
    /// attributes.
    /// </summary>
    public class SignerFL {
        
        private FIO фИОField;
        
        private string госРегИППодпField;
        
        private string иННФЛField;
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute("ГосРегИППодп")]
        public string GosRegistrationRekvizits {
            get {
                return this.госРегИППодпField;
            }
            set {
                this.госРегИППодпField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
        public string INN {
            get {
                return this.иННФЛField;
            }
            set {
                this.иННФЛField = value;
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
    /// Signer data for the ЮЛ case. It has the same FIO and ГосРегИППодп members as SignerFL, plus
    /// organization name, position and an ИННЮЛ attribute in place of ИННФЛ.
    /// </summary>
    public class SignerUL {
        
        private FIO фИОField;
        
        private string госРегИППодпField;
        
        private string иННЮЛField;
        
        private string наимОргField;
        
        private string должнField;
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute("ГосРегИППодп")]
        public string GosRegistrationRekvizits {
            get {
                return this.госРегИППодпField;
            }
            set {
                this.госРегИППодпField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string FullName {
            get {
                return this.наимОргField;
            }
            set {
                this.наимОргField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Должн")]
        public string Title {
            get {
                return this.должнField;
            }
            set {
                this.должнField = value;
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
}
