/*
 * Defines the XML-serializable model of a document carrying two participants (УчастЭДО and
 * ОтпрДок), a СвУведУточ section about a received file, a signer and a fixed КНД attribute. A
 * participant holds one Item, written as ЮЛ, ИП, ФЛ or СвИнУчастНеУч. Because ИП and ФЛ share
 * PersonInfo, a choice identifier tells the XmlSerializer which element name to write and records
 * which one it read. Most string setters check presence and length on assignment, so the same
 * rules apply when code builds a document and when the serializer reads one. ForeignCompany,
 * WarrantDigital and WarrantPaper store their values unchecked, and Signer's enum attributes are
 * written only while their Specified flags are true.
 */
namespace Ru.TorvaTro.Nalog.DP_UVUTOCH.v1_03
{
    using System.Xml.Serialization;

    using Ru.TorvaTro.Nalog.Common;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    public class EdoMemberInfo {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ЮЛ", typeof(CompanyInfo))]
        [System.Xml.Serialization.XmlElementAttribute("ИП", typeof(PersonInfo))]
        [System.Xml.Serialization.XmlElementAttribute("ФЛ", typeof(PersonInfo))]
        [System.Xml.Serialization.XmlElementAttribute("СвИнУчастНеУч", typeof(ForeignCompany))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public AbstractEdoMemberInfo Item { get; set; }
        
        /// <summary>
        /// Backs ItemElementName, the choice identifier that Item's XmlChoiceIdentifierAttribute
        /// names. When writing, the serializer takes the element name from this value, not from
        /// Item's type alone, so the two must agree. A value whose element maps to a different
        /// class than Item's runtime type makes serialization fail. When reading, the serializer
        /// sets this field to the element it found, which is how an ИП and an ФЛ, both PersonInfo,
        /// stay distinguishable.
        /// </summary>
        private ItemChoiceType itemElementNameField;
        
        private string id = null;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдУчастЭДО")]
        public string Id {
            get {
                return this.id;
            }
            set {
                // Null or empty throws ArgumentNullException, then lengths outside 4 to 46 throw
                // ArgumentOutOfRangeException; a 47-character identifier is rejected.
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("ИдУчастЭДО");
                if (value.Length < 4 || value.Length > 46) throw new System.ArgumentOutOfRangeException("ИдУчастЭДО");
                this.id = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                // Setting this does not change Item; callers that replace Item must also update
                // this value to match.
                this.itemElementNameField = value;
            }
        }
    }
    
    /// <remarks/>
    public abstract class AbstractEdoMemberInfo {
        /// <summary>
        /// The protected constructor means only subclasses are created; the serializer instantiates
        /// the one mapped to the element name it reads.
        /// </summary>
        protected AbstractEdoMemberInfo() { }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class CompanyInfo : AbstractEdoMemberInfo {
        /// <summary>
        /// All three CompanyInfo attributes are required: each setter throws on null or empty
        /// before it checks the length.
        /// </summary>
        private string orgName = null;
        
        private string inn = null;
        
        private string kpp = null;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string OrgName
        {
            get {
                return this.orgName;
            }
            set {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("ЮЛ.НаимОрг");
                // Accepts 1 to 1000 characters; 1000 passes and 1001 throws.
                if (value.Length < 1 || value.Length > 1000) throw new System.ArgumentOutOfRangeException("ЮЛ.НаимОрг");
                this.orgName = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string Inn {
            get {
                return this.inn;
            }
            set {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("ЮЛ.ИННЮЛ");
                // Requires exactly 10 characters for ИННЮЛ, against 12 for ИННФЛ in PersonInfo;
                // only the length is checked, not which characters are used.
                if (value.Length != 10) throw new System.ArgumentOutOfRangeException("ЮЛ.ИННЮЛ");
                this.inn = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КПП")]
        public string Kpp {
            get {
                return this.kpp;
            }
            set {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("ЮЛ.КПП");
                // Requires exactly 9 characters; an 8- or 10-character value throws
                // ArgumentOutOfRangeException.
                if (value.Length != 9) throw new System.ArgumentOutOfRangeException("ЮЛ.КПП");
                this.kpp = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PersonInfo : AbstractEdoMemberInfo {
        /// <summary>
        /// The ФИО child element is assigned without any check, so it may be null, in which case
        /// the serializer omits it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public PersonName PersonName { get; set; }
        
        private string inn = null;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
        public string Inn {
            get {
                return this.inn;
            }
            set {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("УчастЭДОТип.ИННФЛ");
                // Requires exactly 12 characters, and the exception path names УчастЭДОТип whether
                // the element was ИП or ФЛ.
                if (value.Length != 12) throw new System.ArgumentOutOfRangeException("УчастЭДОТип.ИННФЛ");
                this.inn = value;
            }
        }
        
    }
    
    /// <remarks/>
    public class ForeignCompany : AbstractEdoMemberInfo {
        
        /// <summary>
        /// ForeignCompany's properties are plain setters with no null or length checks, so values
        /// reach the XML as given; string attributes left null are omitted.
        /// </summary>
        private StatusIdentification идСтатField;
        
        private string стрРегField;
        
        private string наимField;
        
        private string кодНПРегField;
        
        private string иныеСведField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдСтат")]
        public StatusIdentification StatusIdentification {
            get {
                return this.идСтатField;
            }
            set {
                this.идСтатField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СтрРег")]
        public string OKSM {
            get {
                return this.стрРегField;
            }
            set {
                // OKSM is written as the СтрРег attribute and accepts null or any length.
                this.стрРегField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Наим")]
        public string OrgName {
            get {
                return this.наимField;
            }
            set {
                this.наимField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КодНПРег")]
        public string TaxPayerCode {
            get {
                return this.кодНПРегField;
            }
            set {
                // TaxPayerCode is written as КодНПРег without validation; a null value drops the
                // attribute.
                this.кодНПРегField = value;
            }
        }
        
        /// <remarks/>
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
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Document {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("УчастЭДО")]
        public EdoMemberInfo EdoMemberInfo { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвУведУточ")]
        public RefineInfo RefineInfo { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ОтпрДок")]
        public EdoMemberInfo DocumentSender { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Подписант")]
        public Signer Signer { get; set; }
        
        /// <summary>
        /// Starts at the only value KND accepts, so both new instances and instances read from XML
        /// that lacks a КНД attribute hold it.
        /// </summary>
        private DocumentKND knd = DocumentKND.Item_1115113;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КНД")]
        public DocumentKND KND {
            get {
                return this.knd;
            }
            set {
                // Any other value throws, which also makes deserialization fail when the XML
                // carries a different КНД.
                if (value != DocumentKND.Item_1115113) throw new System.ArgumentNullException("Документ.КНД");
                this.knd = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class OriginalReceiptFileInfo {
        /// <summary>
        /// The required НаимДок, НомСФ and ДатаСФ throw on null or empty input; the six optional
        /// attributes below store null for empty input, so the serializer omits them.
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
                // Only the length is enforced, exactly 10 characters; the contents are not parsed.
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
                if (string.IsNullOrEmpty(value)) {
                    // Empty input clears the value instead of throwing, unlike the required
                    // attributes above.
                    value = null;
                }
                else if (value.Length < 1 || value.Length > 3)
                {
                    // A non-empty number must be 1 to 3 characters; "1234" throws.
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
                    // Optional date: empty clears it, and a non-empty value must be exactly 10
                    // characters.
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
                    // Allows up to 256 characters, as НомСФ does, so it is far wider than the
                    // 3-character correction numbers.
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
                // Same 1 to 3 character limit as НомИспрСФ, with empty input normalized to null.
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
                // A non-empty value must be exactly 10 characters; the message names the full path
                // from Документ.
                if (string.IsNullOrEmpty(value)) {
                    value = null;
                }
                else if (value.Length != 10) throw new System.ArgumentOutOfRangeException("Документ.СвИзвПолуч.СведПолФайл.ДанПолучДок.ДатаИспрКСФ");
                this.isprKorSFaktDate = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ReceiptFileInfo {
        private string fileName = null;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИмяПолФайла")]
        public string FileName {
            get {
                return this.fileName;
            }
            set {
                // ИмяПолФайла is required: null or empty throws, and lengths above 200 throw
                // ArgumentOutOfRangeException.
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("Документ.СвУведУточ.СведПолФайл.ИмяПостФайла");
                if (value.Length < 1 || value.Length > 200) throw new System.ArgumentOutOfRangeException("Документ.СвУведУточ.СведПолФайл.ИмяПостФайла");
                this.fileName = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ЭППолФайл")]
        public string Signature { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    public class RefineInfo {
        /// <summary>
        /// Two required attributes with fixed lengths, plus a child element and a text element that
        /// are assigned without checks.
        /// </summary>
        private string receiptDate = null;
        
        private string receiptTime = null;
        
        private string refineText = null;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаПол")]
        public string ReceiptDate {
            get {
                return this.receiptDate;
            }
            set {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("Документ.СвУведУточ.ДатаПол");
                // Requires exactly 10 characters; only the length is tested.
                if (value.Length != 10) throw new System.ArgumentOutOfRangeException("Документ.СвУведУточ.ДатаПол");
                this.receiptDate = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ВремяПол")]
        public string ReceiptTime {
            get {
                return this.receiptTime;
            }
            set {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("Документ.СвУведУточ.ВремяПол");
                // Requires exactly 8 characters, a length-only check like the one on the date.
                if (value.Length != 8) throw new System.ArgumentOutOfRangeException("Документ.СвУведУточ.ВремяПол");
                this.receiptTime = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СведПолФайл")]
        public ReceiptFileInfo ReceiptFileInfo { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ТекстУведУточ")]
        public string RefineText {
            get {
                return this.refineText;
            }
            set {
                // RefineText becomes the ТекстУведУточ element without validation; a null value
                // leaves the element out of the XML.
                this.refineText = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Signer {
        
        /// <summary>
        /// Signer pairs its two enum attributes with Specified flags and stores its two warrant
        /// elements without checks.
        /// </summary>
        private SignerType типПодписField;
        
        private SignerStatus статПодпField;
        
        private WarrantDigital свДоверЭлField;
        
        private WarrantPaper свДоверБумField;
        
        /// <summary>
        /// The serializer reads these flags through SignerStatusSpecified and SignerTypeSpecified.
        /// They start false, so СтатПодп and ТипПодпис are left out of the XML until a caller sets
        /// them true.
        /// </summary>
        private bool статПодпFieldSpecified;
        
        private bool типПодписFieldSpecified;
        
        private string title = null;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Должн")]
        public string Title {
            get {
                return this.title;
            }
            set {
                // Должн is required: null or empty throws, as do lengths above 1000, and the
                // messages use the path Подписант.Должность.
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("Подписант.Должность");
                if (value.Length < 1 || value.Length > 1000) throw new System.ArgumentOutOfRangeException("Подписант.Должность");
                this.title = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public PersonName PersonName { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвДоверЭл")]
        public WarrantDigital WarrantDigital {
            get {
                return this.свДоверЭлField;
            }
            // Stored as given; a null value leaves СвДоверЭл out of the XML.
            set {
                this.свДоверЭлField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвДоверБум")]
        public WarrantPaper WarrantPaper {
            get {
                return this.свДоверБумField;
            }
            set {
                this.свДоверБумField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СтатПодп")]
        public SignerStatus SignerStatus {
            get {
                return this.статПодпField;
            }
            set {
                // Assigning SignerStatus alone does not make it appear in the XML;
                // SignerStatusSpecified must also be set true.
                this.статПодпField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignerStatusSpecified {
            get {
                return this.статПодпFieldSpecified;
            }
            set {
                // The serializer also sets this flag to true when it reads a СтатПодп attribute,
                // so callers can tell an absent attribute from the enum's default value.
                this.статПодпFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ТипПодпис")]
        public SignerType SignerType {
            get {
                return this.типПодписField;
            }
            set {
                // Follows the same pattern as SignerStatus: the value is written only while
                // SignerTypeSpecified is true.
                this.типПодписField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignerTypeSpecified {
            get {
                return this.типПодписFieldSpecified;
            }
            set {
                this.типПодписFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    public class WarrantDigital {
        
        /// <summary>
        /// WarrantDigital stores its six attributes without validation; the date attributes are
        /// plain strings, so no format is enforced.
        /// </summary>
        private string номДоверField;
        
        private string датаВыдДоверField;
        
        private string внНомДоверField;
        
        private string датаВнРегДоверField;
        
        private WarrantDigitalPresentationMethod способПредставлField;
        
        private string идСистХранField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомДовер")]
        public string Number {
            get {
                return this.номДоверField;
            }
            set {
                this.номДоверField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаВыдДовер")]
        public string Date {
            get {
                return this.датаВыдДоверField;
            }
            set {
                this.датаВыдДоверField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ВнНомДовер")]
        public string InternalNumber {
            get {
                return this.внНомДоверField;
            }
            set {
                this.внНомДоверField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаВнРегДовер")]
        public string InternalDate {
            get {
                return this.датаВнРегДоверField;
            }
            set {
                this.датаВнРегДоверField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СпособПредставл")]
        public WarrantDigitalPresentationMethod PresentationMethod {
            get {
                return this.способПредставлField;
            }
            set {
                this.способПредставлField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдСистХран")]
        public string Id {
            get {
                return this.идСистХранField;
            }
            set {
                this.идСистХранField = value;
            }
        }
    }
    
    /// <remarks/>
    public class WarrantPaper {
        
        /// <summary>
        /// WarrantPaper has a ФИО child element and three string attributes, all assigned
        /// unchecked; string attributes left null are omitted from the XML.
        /// </summary>
        private PersonName фИОField;
        
        private string датаДоверField;
        
        private string внНомДоверField;
        
        private string свДоверField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public PersonName PersonName {
            get {
                return this.фИОField;
            }
            set {
                // The ФИО element may be left null, in which case the serializer omits it.
                this.фИОField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаДовер")]
        public string Date {
            get {
                return this.датаДоверField;
            }
            set {
                this.датаДоверField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ВнНомДовер")]
        public string InternalNumber {
            get {
                return this.внНомДоверField;
            }
            set {
                this.внНомДоверField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СвДовер")]
        public string Info {
            get {
                return this.свДоверField;
            }
            // Info is written as the СвДовер attribute exactly as given, with no length limit.
            set {
                this.свДоверField = value;
            }
        }
    }
}
