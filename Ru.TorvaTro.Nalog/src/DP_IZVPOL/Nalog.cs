/*
 * Defines classes that XmlSerializer maps to and from an XML document whose root element is Файл,
 * in two parallel versions: DP_IZVPOL_v1_02 with its nested types in v1_02, and DP_IZVPOL_v1_03
 * with a fuller set of types in v1_03, plus a table type in a separate namespace. Data goes from
 * the root object through Document to the member, notification, sender and signer parts, and each
 * property is tied to a named XML attribute or child element. Many setters check for null, empty
 * and length and throw, so the same rules hold when code builds objects and when XmlSerializer
 * reads XML into them. In v1_03, each polymorphic Item must be paired with a matching
 * ItemElementName, and Signer writes its optional enum attributes only when their Specified flags
 * are set.
 */
namespace Ru.TorvaTro.Nalog.DP_IZVPOL {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Root of the v1_02 layout, written as element Файл in no namespace. The v1_03 root uses the
    /// same element name, so the type given to XmlSerializer decides which version a file is read
    /// as.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Файл", Namespace="", IsNullable=false)]
    public class DP_IZVPOL_v1_02 {
        
        /// <summary>
        /// Both strings start as null, and XmlSerializer omits a null string attribute, so ИдФайл
        /// is missing from the output until IdFile is assigned.
        /// </summary>
        private string idFile = null;
        private string programVersion = null;
        /// <summary>
        /// Starting value means a freshly built object already writes a valid ВерсФорм without any
        /// assignment.
        /// </summary>
        private v1_02.FormatVersion formatVersion = v1_02.FormatVersion.Item_1_02;
        [XmlAttribute(AttributeName = "ИдФайл")]
        public string IdFile {
            get {
                return idFile;
            }
            set {
                // Rejects both null and "" with ArgumentNullException, so the attribute cannot be
                // cleared once set.
                if (string.IsNullOrEmpty(value)) { throw new System.ArgumentNullException("ИдФайл"); }
                // Because empty values are already rejected above, only lengths above 150 reach
                // this throw; a 150-character id is kept, a 151-character one throws.
                if (value.Length < 1 || value.Length > 150) { throw new System.ArgumentOutOfRangeException("ИдФайл"); }
                idFile = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ВерсПрог")]
        public string ProgramVersion {
            get {
                return programVersion;
            }
            set {
                // Null is stored as is, which lets a caller clear this optional attribute;
                // XmlSerializer then leaves ВерсПрог out.
                if (null == value) { programVersion = value; }
                else {
                    // Only "" can reach this check, since null took the branch above; an empty
                    // version is refused rather than written as an empty attribute.
                    if (string.IsNullOrEmpty(value)) { throw new System.ArgumentNullException("ВерсПрог"); }
                    // Accepts 1 to 40 characters; for example a 41-character string throws
                    // ArgumentOutOfRangeException.
                    if (value.Length < 1 || value.Length > 40) { throw new System.ArgumentOutOfRangeException("ВерсПрог"); }
                    programVersion = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ВерсФорм")]
        public Ru.TorvaTro.Nalog.DP_IZVPOL.v1_02.FormatVersion FormatVersion {
            get {
                return formatVersion;
            }
            set {
                // Only the none member is refused; every other FormatVersion value is stored.
                if (value == v1_02.FormatVersion.none) { throw new System.ArgumentNullException("ВерсФорм"); }
                formatVersion = value;
            }
        }

        /// <summary>
        /// No setter check, so Document may be null, and XmlSerializer then writes no Документ
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Документ")]
        public Ru.TorvaTro.Nalog.DP_IZVPOL.v1_02.Document Document {
            get;
            set;
        }
    }
}
    
namespace Ru.TorvaTro.Nalog.DP_IZVPOL.v1_02 {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Body of the v1_02 file: a fixed form code plus four child parts, each mapped to its own
    /// element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Document {
        
        /// <summary>
        /// Starts at the only value the setter allows, so new objects are valid without setting
        /// KND.
        /// </summary>
        private Ru.TorvaTro.Nalog.Common.DocumentKND knd = Ru.TorvaTro.Nalog.Common.DocumentKND.Item_1115110;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "КНД")]
        public Ru.TorvaTro.Nalog.Common.DocumentKND KND {
            get {
                return knd;
            }
            set {
                // Any value other than Item_1115110 throws, including one read from incoming XML,
                // so the КНД attribute is in effect fixed for this form.
                if (value != Common.DocumentKND.Item_1115110) { throw new System.ArgumentNullException("Документ.КНД"); }
                knd = value;
            }
        }

        /// <summary>
        /// The four child parts are plain auto-properties with no checks; a null part is left out
        /// of the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("УчастЭДО")]
        public Ru.TorvaTro.Nalog.DP_IZVPOL.v1_02.EdoMemberInfo EdoMemberInfo {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("СвИзвПолуч")]
        public Ru.TorvaTro.Nalog.DP_IZVPOL.v1_02.NotificationInfo NotificationInfo {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("ОтпрДок")]
        public Ru.TorvaTro.Nalog.DP_IZVPOL.v1_02.DocumentSender DocumentSender {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("Подписант")]
        public Ru.TorvaTro.Nalog.DP_IZVPOL.v1_02.Signer Signer {
            get;
            set;
        }
    }

    /// <summary>
    /// Holds the ИдУчастЭДО identifier and one member variant, chosen by the runtime type of Item.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EdoMemberInfo {
        private string id = null;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ИдУчастЭДО")]
        public string Id {
            get {
                return id;
            }
            set {
                if (string.IsNullOrEmpty(value)) { throw new System.ArgumentNullException("ИдУчастЭДО"); }
                // Requires 3 to 46 characters: "ab" throws, while "abc" and a 46-character id are
                // kept.
                if (value.Length < 3 || value.Length > 46) { throw new System.ArgumentOutOfRangeException("ИдУчастЭДО"); }
                id = value;
            }
        }

        /// <summary>
        /// With no choice identifier, the runtime type alone picks the element: a PersonInfo object
        /// is written as ИП and a CompanyInfo object as ЮЛ, and on reading the element name picks
        /// the class to create.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ИП", typeof(Ru.TorvaTro.Nalog.DP_IZVPOL.v1_02.PersonInfo))]
        [System.Xml.Serialization.XmlElementAttribute("ЮЛ", typeof(Ru.TorvaTro.Nalog.DP_IZVPOL.v1_02.CompanyInfo))]
        public AbstractEdoMemberInfo Item {
            get;
            set;
        }
    }

    /// <summary>
    /// Empty base type that lets a single Item property hold any of the variant classes listed in
    /// its XmlElement attributes.
    /// </summary>
    public abstract class AbstractEdoMemberInfo {
    }

    /// <summary>
    /// Same layout as EdoMemberInfo, but Item can also be an EdoOperatorInfo written as ОперЭДО.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class DocumentSender {
        private string id = null;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ИдУчастЭДО")]
        public string Id {
            get {
                return id;
            }
            set {
                // Same 3 to 46 character rule as EdoMemberInfo.Id, kept separately in this class,
                // so a change to one is not picked up by the other.
                if (string.IsNullOrEmpty(value)) { throw new System.ArgumentNullException("ИдУчастЭДО"); }
                if (value.Length < 3 || value.Length > 46) { throw new System.ArgumentOutOfRangeException("ИдУчастЭДО"); }
                id = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ИП", typeof(Ru.TorvaTro.Nalog.DP_IZVPOL.v1_02.PersonInfo))]
        [System.Xml.Serialization.XmlElementAttribute("ЮЛ", typeof(Ru.TorvaTro.Nalog.DP_IZVPOL.v1_02.CompanyInfo))]
        [System.Xml.Serialization.XmlElementAttribute("ОперЭДО", typeof(Ru.TorvaTro.Nalog.DP_IZVPOL.v1_02.EdoOperatorInfo))]
        public AbstractEdoMemberInfo Item {
            get;
            set;
        }
    }
}  
    
namespace Ru.TorvaTro.Nalog.DP_IZVPOL {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Root of the v1_03 layout; it shares the element name Файл and the ИдФайл and ВерсПрог rules
    /// with the v1_02 root, but its defaults and child types come from v1_03.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Файл", Namespace="", IsNullable=false)]
    public class DP_IZVPOL_v1_03 {
        
        private string idFile = null;
        private string programVersion = null;
        /// <summary>
        /// Defaults to Item_1_03, so a new v1_03 root declares its own version without any
        /// assignment.
        /// </summary>
        private v1_03.FormatVersion formatVersion = v1_03.FormatVersion.Item_1_03;
        [XmlAttribute(AttributeName = "ИдФайл")]
        public string IdFile {
            get {
                return idFile;
            }
            set {
                // Same rules as the v1_02 root: null or "" throws, and more than 150 characters
                // throws.
                if (string.IsNullOrEmpty(value)) { throw new System.ArgumentNullException("ИдФайл"); }
                if (value.Length < 1 || value.Length > 150) { throw new System.ArgumentOutOfRangeException("ИдФайл"); }
                idFile = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ВерсПрог")]
        public string ProgramVersion {
            get {
                return programVersion;
            }
            set {
                // As in v1_02, null clears the optional attribute, while "" or more than 40
                // characters throws.
                if (null == value) { programVersion = value; }
                else {
                    if (string.IsNullOrEmpty(value)) { throw new System.ArgumentNullException("ВерсПрог"); }
                    if (value.Length < 1 || value.Length > 40) { throw new System.ArgumentOutOfRangeException("ВерсПрог"); }
                    programVersion = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ВерсФорм")]
        public Ru.TorvaTro.Nalog.DP_IZVPOL.v1_03.FormatVersion FormatVersion {
            get {
                return formatVersion;
            }
            set {
                // Only none is refused here; any other member of the v1_03 FormatVersion enum is
                // stored.
                if (value == v1_03.FormatVersion.none) { throw new System.ArgumentNullException("ВерсФорм"); }
                formatVersion = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Документ")]
        public Ru.TorvaTro.Nalog.DP_IZVPOL.v1_03.Document Document {
            get;
            set;
        }
    }
}
    
namespace Ru.TorvaTro.Nalog.DP_IZVPOL.v1_03 {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Participant part for v1_03. It adds foreign-company and ФЛ variants, so it needs an explicit
    /// element-name selector next to Item.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EdoMemberInfo {

        private string id = null;
        /// <summary>
        /// Backing field for ItemElementName; its default is whatever enum member has value zero
        /// until it is assigned.
        /// </summary>
        private ItemChoiceType itemElementNameField;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ИдУчастЭДО")]
        public string Id {
            get {
                return id;
            }
            set {
                if (string.IsNullOrEmpty(value)) { throw new System.ArgumentNullException("ИдУчастЭДО"); }
                if (value.Length < 3 || value.Length > 46) { throw new System.ArgumentOutOfRangeException("ИдУчастЭДО"); }
                id = value;
            }
        }

        /// <summary>
        /// PersonInfo is listed twice, as ИП and as ФЛ, so its type alone cannot decide the element
        /// name; XmlChoiceIdentifier makes XmlSerializer read ItemElementName for that instead.
        /// When writing, set Item and ItemElementName together, and make the name fit the object's
        /// type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ИП", typeof(PersonInfo))]
        [System.Xml.Serialization.XmlElementAttribute("ЮЛ", typeof(CompanyInfo))]
        [System.Xml.Serialization.XmlElementAttribute("СвИнУчастНеУч", typeof(ForeignCompany))]
        [System.Xml.Serialization.XmlElementAttribute("ФЛ", typeof(PersonInfo))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public AbstractEdoMemberInfo Item {
            get;
            set;
        }
        
        /// <summary>
        /// Not written as its own attribute. On reading, XmlSerializer fills it from the element
        /// name it found, so after loading it shows whether a PersonInfo came from ИП or from ФЛ.
        /// </summary>
        [XmlIgnore()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }
    
    public abstract class AbstractEdoMemberInfo {
    }
    
    /// <summary>
    /// Sender part for v1_03, with five element choices; it uses its own choice enum,
    /// ItemChoiceType1, because a choice identifier's enum has to cover the element names of the
    /// property it serves.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class DocumentSender {

        private string id = null;
        /// <summary>
        /// Backing field for ItemElementName; it must agree with the Item value before
        /// serialization.
        /// </summary>
        private ItemChoiceType1 itemElementNameField;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ИдУчастЭДО")]
        public string Id {
            get {
                return id;
            }
            set {
                if (string.IsNullOrEmpty(value)) { throw new System.ArgumentNullException("ИдУчастЭДО"); }
                if (value.Length < 3 || value.Length > 46) { throw new System.ArgumentOutOfRangeException("ИдУчастЭДО"); }
                id = value;
            }
        }

        /// <summary>
        /// As in EdoMemberInfo, PersonInfo maps to both ИП and ФЛ, so ItemElementName decides which
        /// of the two is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ИП", typeof(PersonInfo))]
        [System.Xml.Serialization.XmlElementAttribute("ЮЛ", typeof(CompanyInfo))]
        [System.Xml.Serialization.XmlElementAttribute("ОперЭДО", typeof(EdoOperatorInfo))]
        [System.Xml.Serialization.XmlElementAttribute("СвИнУчастНеУч", typeof(ForeignCompany))]
        [System.Xml.Serialization.XmlElementAttribute("ФЛ", typeof(PersonInfo))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public AbstractEdoMemberInfo Item {
            get;
            set;
        }
        
        [XmlIgnore()]
        public ItemChoiceType1 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }
    
    /// <summary>
    /// Operator variant of a participant, written as ОперЭДО with three required attributes, each
    /// checked in its setter.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EdoOperatorInfo : AbstractEdoMemberInfo {
        
        private string orgName = null;
        private string inn = null;
        private string id = null;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "НаимОрг")]
        public string OrgName {
            get {
                return orgName;
            }
            set {
                // Null or "" throws, and so does any name longer than 1000 characters.
                if (string.IsNullOrEmpty(value)) { throw new System.ArgumentNullException("ОперЭДО.НаимОрг"); }
                if (value.Length < 1 || value.Length > 1000) { throw new System.ArgumentOutOfRangeException("ОперЭДО.НаимОрг"); }
                orgName = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ИННЮЛ")]
        public string Inn {
            get {
                return inn;
            }
            set {
                // Null or "" throws; after that, the length must be exactly 10 characters, so a 9-
                // or 12-character value throws.
                if (string.IsNullOrEmpty(value)) { throw new System.ArgumentNullException("ОперЭДО.ИННЮЛ"); }
                // В соответствии с XSD схемой.
                if (value.Length != 10) { throw new System.ArgumentOutOfRangeException("ОперЭДО.ИННЮЛ"); }
                inn = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ИдОперЭДО")]
        public string Id {
            get {
                return id;
            }
            set {
                if (string.IsNullOrEmpty(value)) { throw new System.ArgumentNullException("ОперЭДО.ИдОперЭДО"); }
                // The operator id must be exactly 3 characters; for example "AB" or "ABCD" throws.
                if (value.Length != 3) { throw new System.ArgumentOutOfRangeException("ОперЭДО.ИдОперЭДО"); }
                id = value;
            }
        }
    }

    /// <summary>
    /// Foreign-organisation variant with no setter checks: any string, null included, is stored,
    /// and XmlSerializer leaves null string attributes out.
    /// </summary>
    public class ForeignCompany : AbstractEdoMemberInfo {
        private StatusIdentification идСтатField;
        private string стрРегField;
        private string наимField;
        private string кодНПРегField;
        private string иныеСведField;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ИдСтат")]
        public StatusIdentification StatusIdentification {
            get {
                return this.идСтатField;
            }
            set {
                this.идСтатField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "СтрРег")]
        public string OKSM {
            get {
                return this.стрРегField;
            }
            set {
                this.стрРегField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Наим")]
        public string OrgName {
            get {
                return this.наимField;
            }
            set {
                this.наимField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "КодНПРег")]
        public string TaxPayerCode {
            get {
                return this.кодНПРегField;
            }
            set {
                this.кодНПРегField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ИныеСвед")]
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
    /// Notification part: two fixed-length attributes plus a nested element that describes the
    /// received file.
    /// </summary>
    [System.SerializableAttribute()]
    public class NotificationInfo {

        private string receiptDate = null;
        private string receiptTime = null;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ДатаПол")]
        public string ReceiptDate {
            get {
                return receiptDate;
            }
            set {
                if (string.IsNullOrEmpty(value)) { throw new System.ArgumentNullException("Документ.СвИзвПолуч.ДатаПол"); }
                // Only a value of exactly 10 characters is accepted; the content itself is not
                // parsed or checked.
                if (value.Length != 10) { throw new System.ArgumentOutOfRangeException("Документ.СвИзвПолуч.ДатаПол"); }
                receiptDate = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ВремяПол")]
        public string ReceiptTime {
            get {
                return receiptTime;
            }
            set {
                if (string.IsNullOrEmpty(value)) { throw new System.ArgumentNullException("Документ.СвИзвПолуч.ВремяПол"); }
                // Only a value of exactly 8 characters is accepted; as with ReceiptDate, only the
                // length is checked.
                if (value.Length != 8) { throw new System.ArgumentOutOfRangeException("Документ.СвИзвПолуч.ВремяПол"); }
                receiptTime = value;
            }
        }

        /// <summary>
        /// Auto-property with no check; a null value means no СведПолФайл element is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("СведПолФайл")]
        public ReceiptFileInfo ReceiptFileInfo {
            get;
            set;
        }
    }

    /// <summary>
    /// Details of a received document: name, number and date are required and throw when empty,
    /// while three optional number/date pairs accept empty input as "absent".
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class OriginalReceiptFileInfo {

        private string docName = null;
        private string docNumber = null;
        private string docDate = null;

        /// <summary>
        /// Optional pair fields; each stays null until given a non-empty value, so its attribute is
        /// omitted by default.
        /// </summary>
        private string isprSFaktNumber = null;
        private string isprSFaktDate = null;

        private string korSFaktNumber = null;
        private string korSFaktDate = null;

        private string isprKorSFaktNumber = null;
        private string isprKorSFaktDate = null;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "НаимДок")]
        public string DocName {
            get {
                return this.docName;
            }
            set {
                // Required, 1 to 1000 characters; null or "" throws ArgumentNullException.
                if (string.IsNullOrEmpty(value)) { throw new System.ArgumentNullException("Документ.СвИзвПолуч.СведПолФайл.ДанПолучДок.НаимДок"); }
                if (value.Length < 1 || value.Length > 1000) { throw new System.ArgumentOutOfRangeException("Документ.СвИзвПолуч.СведПолФайл.ДанПолучДок.НаимДок"); }
                this.docName = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "НомДок")]
        public string DocNumber {
            get {
                return this.docNumber;
            }
            set {
                if (string.IsNullOrEmpty(value)) { throw new System.ArgumentNullException("Документ.СвИзвПолуч.СведПолФайл.ДанПолучДок.НомДок"); }
                // Required, 1 to 256 characters; a 257-character number throws.
                if (value.Length < 1 || value.Length > 256) { throw new System.ArgumentOutOfRangeException("Документ.СвИзвПолуч.СведПолФайл.ДанПолучДок.НомДок"); }
                this.docNumber = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ДатаДок")]
        public string DocDate {
            get {
                return this.docDate;
            }
            set {
                if (string.IsNullOrEmpty(value)) { throw new System.ArgumentNullException("Документ.СвИзвПолуч.СведПолФайл.ДанПолучДок.ДатаДок"); }
                // Required, exactly 10 characters.
                if (value.Length != 10) { throw new System.ArgumentOutOfRangeException("Документ.СвИзвПолуч.СведПолФайл.ДанПолучДок.ДатаДок"); }
                this.docDate = value;
            }
        }

		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "НомИспрСФ")]
        public string IsprSFaktNumber {
            get {
                return isprSFaktNumber;
            }
            set {
                // Null or "" is stored as null, so the attribute is left out instead of written
                // empty; a non-empty value must be 1 to 256 characters.
                if (string.IsNullOrEmpty(value)) { value = null; }
                else if (value.Length < 1 || value.Length > 256) { throw new System.ArgumentOutOfRangeException("Документ.СвИзвПолуч.СведПолФайл.ДанПолучДок.НомИспрСФ"); }
                isprSFaktNumber = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ДатаИспрСФ")]
        public string IsprSFaktDate {
            get {
                return isprSFaktDate;
            }
            set {
                // Empty input is stored as null; non-empty input must be exactly 10 characters, so
                // an 11-character value throws.
                if (string.IsNullOrEmpty(value)) { value = null; }
                else if (value.Length != 10) { throw new System.ArgumentOutOfRangeException("Документ.СвИзвПолуч.СведПолФайл.ДанПолучДок.ДатаИспрСФ"); }
                isprSFaktDate = value;
            }
        }
        
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "НомКСФ")]
        public string KorSFaktNumber {
            get {
                return korSFaktNumber;
            }
            set {
                // Same pattern as IsprSFaktNumber: empty becomes null, otherwise 1 to 256
                // characters.
                if (string.IsNullOrEmpty(value)) { value = null; }
                else if (value.Length < 1 || value.Length > 256) { throw new System.ArgumentOutOfRangeException("Документ.СвИзвПолуч.СведПолФайл.ДанПолучДок.НомКСФ"); }
                korSFaktNumber = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ДатаКСФ")]
        public string KorSFaktDate {
            get {
                return korSFaktDate;
            }
            set {
                // Empty becomes null; otherwise exactly 10 characters.
                if (string.IsNullOrEmpty(value)) { value = null; }
                else if (value.Length != 10) { throw new System.ArgumentOutOfRangeException("Документ.СвИзвПолуч.СведПолФайл.ДанПолучДок.ДатаКСФ"); }
                korSFaktDate = value;
            }
        }
        
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "НомИспрКСФ")]
        public string IsprKorSFaktNumber {
            get {
                return isprKorSFaktNumber;
            }
            set {
                // Narrower than the other numbers: empty becomes null, otherwise only 1 to 3
                // characters, so "1234" throws.
                if (string.IsNullOrEmpty(value)) { value = null; }
                else if (value.Length < 1 || value.Length > 3) { throw new System.ArgumentOutOfRangeException("Документ.СвИзвПолуч.СведПолФайл.ДанПолучДок.НомИспрКСФ"); }
                isprKorSFaktNumber = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ДатаИспрКСФ")]
        public string IsprKorSFaktDate {
            get {
                return isprKorSFaktDate;
            }
            set {
                // Empty becomes null; otherwise exactly 10 characters.
                if (string.IsNullOrEmpty(value)) { value = null; }
                else if (value.Length != 10) { throw new System.ArgumentOutOfRangeException("Документ.СвИзвПолуч.СведПолФайл.ДанПолучДок.ДатаИспрКСФ"); }
                isprKorSFaktDate = value;
            }
        }
    }

    /// <summary>
    /// Individual variant, used in v1_03 for both the ИП and ФЛ elements; which one is written
    /// depends on the owner's ItemElementName.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PersonInfo : AbstractEdoMemberInfo {
        private string inn = null;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ИННФЛ")]
        public string Inn {
            get {
                return inn;
            }
            set {
                // Null or "" throws; the value must then be exactly 12 characters, so a
                // 10-character value throws here, unlike EdoOperatorInfo.Inn.
                if (string.IsNullOrEmpty(value)) { throw new System.ArgumentNullException("УчастЭДОТип.ИННФЛ"); }
                // В соответствии с XSD схемой.
                if (value.Length != 12) { throw new System.ArgumentOutOfRangeException("УчастЭДОТип.ИННФЛ"); }
                inn = value;
            }
        }

        /// <summary>
        /// No check; a null name leaves out the ФИО element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public Ru.TorvaTro.Nalog.Common.PersonName PersonName {
            get;
            set;
        }
    }

    /// <summary>
    /// Received-file details: a name attribute and any number of signature elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ReceiptFileInfo {

        private string fileName = null;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ИмяПолФайла")]
        public string FileName {
            get {
                return fileName;
            }
            set {
                // Null or "" throws; a name longer than 200 characters throws
                // ArgumentOutOfRangeException.
                if (string.IsNullOrEmpty(value)) { throw new System.ArgumentNullException("Документ.СвИзвПолуч.СведПолФайл.ИмяПостФайла"); }
                if (value.Length < 1 || value.Length > 200) { throw new System.ArgumentOutOfRangeException("Документ.СвИзвПолуч.СведПолФайл.ИмяПостФайла"); }
                fileName = value;
            }
        }

        /// <summary>
        /// Each array entry is written as its own ЭППолФайл element, in array order; a null array
        /// writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ЭППолФайл")]
        public string[] Signature {
            get;
            set;
        }
    }

    /// <summary>
    /// v1_03 body, built like the v1_02 Document but pointing to the v1_03 child types.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class Document {

        private Ru.TorvaTro.Nalog.Common.DocumentKND knd = Ru.TorvaTro.Nalog.Common.DocumentKND.Item_1115110;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "КНД")]
        public Ru.TorvaTro.Nalog.Common.DocumentKND KND {
            get {
                return knd;
            }
            set {
                // Only Item_1115110 is accepted; any other value, from code or from XML, throws.
                if (value != Common.DocumentKND.Item_1115110) { throw new System.ArgumentNullException("Документ.КНД"); }
                knd = value;
            }
        }

        /// <summary>
        /// Child parts are unchecked auto-properties; a null part is not written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("УчастЭДО")]
        public Ru.TorvaTro.Nalog.DP_IZVPOL.v1_03.EdoMemberInfo EdoMemberInfo {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("СвИзвПолуч")]
        public Ru.TorvaTro.Nalog.DP_IZVPOL.v1_03.NotificationInfo NotificationInfo {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("ОтпрДок")]
        public Ru.TorvaTro.Nalog.DP_IZVPOL.v1_03.DocumentSender DocumentSender {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("Подписант")]
        public Ru.TorvaTro.Nalog.DP_IZVPOL.v1_03.Signer Signer {
            get;
            set;
        }
    }

    /// <summary>
    /// Signer part: only Title is validated, while the warrant elements and the two enum attributes
    /// take any value.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Signer {

        private SignerType типПодписField;
        private SignerStatus статПодпField;

        /// <summary>
        /// At most one of these warrant references is expected, but nothing here stops both from
        /// being set, and then both elements are written.
        /// </summary>
        private WarrantDigital свДоверЭлField;
        private WarrantPaper свДоверБумField;
        /// <summary>
        /// Flags read by XmlSerializer through the matching ...Specified properties; both start as
        /// false.
        /// </summary>
        private bool статПодпFieldSpecified;
        private bool типПодписFieldSpecified;

        private string title = null;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Должн")]
        public string Title {
            get {
                return title;
            }
            set {
                // Null or "" throws, and so does a title longer than 1000 characters.
                if (string.IsNullOrEmpty(value)) { throw new System.ArgumentNullException("Подписант.Должность"); }
                if (value.Length < 1 || value.Length > 1000) { throw new System.ArgumentOutOfRangeException("Подписант.Должность"); }
                title = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public Nalog.Common.PersonName PersonName {
            get;
            set;
        }

        /// <summary>
        /// A null warrant is left out; each warrant class stores its values without any checks.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("СвДоверЭл")]
        public WarrantDigital WarrantDigital {
            get {
                return свДоверЭлField;
            }
            set {
                свДоверЭлField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("СвДоверБум")]
        public WarrantPaper WarrantPaper {
            get {
                return свДоверБумField;
            }
            set {
                свДоверБумField = value;
            }
        }

        /// <summary>
        /// Written only when SignerStatusSpecified is true; otherwise the attribute is left out
        /// even when the field holds a value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="СтатПодп")]
        public SignerStatus SignerStatus {
            get {
                return статПодпField;
            }
            set {
                статПодпField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer's ...Specified convention: false leaves СтатПодп out of the output, and
        /// when reading, the serializer sets it to true if the attribute is present.
        /// </summary>
        [XmlIgnore()]
        public bool SignerStatusSpecified {
            get {
                return статПодпFieldSpecified;
            }
            set {
                статПодпFieldSpecified = value;
            }
        }

        /// <summary>
        /// Written only when SignerTypeSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ТипПодпис")]
        public SignerType SignerType {
            get {
                return типПодписField;
            }
            set {
                типПодписField = value;
            }
        }
        
        /// <summary>
        /// Must be set to true alongside SignerType, or ТипПодпис is not written; the serializer
        /// sets it on reading when the attribute is found.
        /// </summary>
        [XmlIgnore()]
        public bool SignerTypeSpecified {
            get {
                return типПодписFieldSpecified;
            }
            set {
                типПодписFieldSpecified = value;
            }
        }
    }

    /// <summary>
    /// Electronic-warrant details written as attributes of СвДоверЭл; every setter stores its value
    /// unchanged, so length and format are not enforced here.
    /// </summary>
    public class WarrantDigital {
        private string номДоверField;
        private string датаВыдДоверField;
        private string внНомДоверField;
        private string датаВнРегДоверField;
        private WarrantDigitalPresentationMethod способПредставлField;
        private string идСистХранField;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "НомДовер")]
        public string Number {
            get {
                return this.номДоверField;
            }
            set {
                this.номДоверField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ДатаВыдДовер")]
        public string Date {
            get {
                return this.датаВыдДоверField;
            }
            set {
                this.датаВыдДоверField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ВнНомДовер")]
        public string InternalNumber {
            get {
                return this.внНомДоверField;
            }
            set {
                this.внНомДоверField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ДатаВнРегДовер")]
        public string InternalDate {
            get {
                return this.датаВнРегДоверField;
            }
            set {
                this.датаВнРегДоверField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "СпособПредставл")]
        public WarrantDigitalPresentationMethod PresentationMethod {
            get {
                return this.способПредставлField;
            }
            set {
                this.способПредставлField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ИдСистХран")]
        public string Id {
            get {
                return this.идСистХранField;
            }
            set {
                this.идСистХранField = value;
            }
        }
    }

    /// <summary>
    /// Paper-warrant details: a ФИО child element plus string attributes, all stored without
    /// checks.
    /// </summary>
    public class WarrantPaper {
        
        private Ru.TorvaTro.Nalog.Common.PersonName фИОField;
        
        private string датаДоверField;
        
        private string внНомДоверField;
        
        private string свДоверField;

        /// <summary>
        /// Written as a child element, not an attribute; a null value leaves it out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public Ru.TorvaTro.Nalog.Common.PersonName PersonName {
            get {
                return this.фИОField;
            }
            set {
                this.фИОField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ДатаДовер")]
        public string Date {
            get {
                return this.датаДоверField;
            }
            set {
                this.датаДоверField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ВнНомДовер")]
        public string InternalNumber {
            get {
                return this.внНомДоверField;
            }
            set {
                this.внНомДоверField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "СвИдДовер")]
        public string Info {
            get {
                return this.свДоверField;
            }
            set {
                this.свДоверField = value;
            }
        }
    }
}

namespace Ru.TorvaTro.Nalog.DP_OTORG12.v5_01 {
    using System.Xml.Serialization;
    
    /// <summary>
    /// Table section in a separate namespace: the array becomes one СвТов element per entry, and
    /// Total becomes a single ВсегоНакл element; both are unchecked and left out when null.
    /// </summary>
    public class WayBillTable {
        
        [System.Xml.Serialization.XmlElementAttribute("СвТов")]
        public GoodsInfo[] GoodsInfo {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("ВсегоНакл")]
        public Total Total {
            get;
            set;
        }
    }
}
