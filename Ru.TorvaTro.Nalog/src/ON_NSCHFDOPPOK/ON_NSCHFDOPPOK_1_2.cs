/*
 * Maps the buyer's part of an electronic document onto classes that the XmlSerializer reads and
 * writes. The XML name of each element or attribute comes from an attribute on a public property.
 * Buyer sits at the top and holds a DocumentIdentity that points back to the seller's file, an
 * Action content section, a SellerInfoAboutGos and the list of signers. Action in turn holds a
 * GoodsReceiptance and a BusinessOperationItem with its free text entries. ActionCode carries the
 * acceptance result and the details of a discrepancy document. Every property only stores into or
 * returns its private field, so nothing is checked, converted or defaulted here.
 */
namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPOK {
    /// <summary>
    /// The buyer's content section. СвПрин is written before ИнфПолФХЖ4 because of the property
    /// order. The string attributes are left out while null.
    /// </summary>
    public class Action {
        
        /// <summary>
        /// Backing field for СвПрин. While it is null, the serializer writes no СвПрин element, and
        /// on reading it stays null when that element is absent.
        /// </summary>
        private GoodsReceiptance свПринField;
        
        /// <summary>
        /// Backing field for ИнфПолФХЖ4. A null value is handled the same way as for СвПрин.
        /// </summary>
        private BusinessOperationItem инфПолФХЖ4Field;

        private string наимДокОпрПрField;
        
        private string функцияField;
        
        /// <summary>
        /// Kept as a plain string with no trimming or reformatting on set. A stray space or a
        /// differently written date here breaks the exact text match with the seller's values.
        /// </summary>
        private string номСчФИнфПрField;

        /// <summary>
        /// Held as text rather than as a DateTime, so the serializer writes it verbatim and applies
        /// no xs:date formatting.
        /// </summary>
        private string датаСчФИнфПрField;
        
        private string видОперацииField;
        
        /// <summary>
        /// The XML name comes from this attribute and not from the property name, so renaming the
        /// C# property leaves the output unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("СвПрин")]
        public GoodsReceiptance GoodsReceiptance {
            get {
                return this.свПринField;
            }
            set {
                this.свПринField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ИнфПолФХЖ4")]
        public BusinessOperationItem BusinessOperationItem {
            get {
                return this.инфПолФХЖ4Field;
            }
            set {
                this.инфПолФХЖ4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимДокОпрПр")]
        public string DocName {
            get {
                return this.наимДокОпрПрField;
            }
            set {
                this.наимДокОпрПрField = value;
            }
        }
        
        /// <summary>
        /// Stored as a free string, and this class enforces no list of allowed values.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("Функция")]
        public string Function {
            get {
                return this.функцияField;
            }
            set {
                this.функцияField = value;
            }
        }
        
        /// <summary>
        /// This attribute and the next one repeat the seller's invoice number and date so that the
        /// buyer's part can be matched to it. They must equal the seller's values exactly as text.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("НомСчФИнфПр")]
        public string SFaktNumber {
            get {
                return this.номСчФИнфПрField;
            }
            set {
                this.номСчФИнфПрField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаСчФИнфПр")]
        public string SFaktDate {
            get {
                return this.датаСчФИнфПрField;
            }
            set {
                this.датаСчФИнфПрField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВидОперации")]
        public string OperationType {
            get {
                return this.видОперацииField;
            }
            set {
                this.видОперацииField = value;
            }
        }
    }
    
    /// <summary>
    /// The result of acceptance. ResultCode is always written. DocTypeDiscrepancy is only written
    /// when DocTypeDiscrepancySpecified is true.
    /// </summary>
    public class ActionCode {
        
        /// <summary>
        /// There is no Specified flag for this enum. A new ActionCode therefore carries
        /// default(ResultCode) until a real result is assigned.
        /// </summary>
        private ResultCode кодИтогаField;
        
        private string наимДокРасхField;
        
        /// <summary>
        /// This value is kept even while the flag is false. It is just not written then.
        /// </summary>
        private DocTypeDiscrepancy видДокРасхField;

        /// <summary>
        /// Defaults to false, so a new ActionCode leaves ВидДокРасх out until a caller sets the
        /// flag.
        /// </summary>
        private bool видДокРасхFieldSpecified;
        
        /// <summary>
        /// The number, date and file id of the discrepancy document are separate optional strings.
        /// Each one is left out on its own while null, and nothing ties them together.
        /// </summary>
        private string номДокРасхField;
        
        private string датаДокРасхField;

        private string идФайлДокРасхField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодИтога")]
        public ResultCode ResultCode {
            get {
                return this.кодИтогаField;
            }
            set {
                this.кодИтогаField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимДокРасх")]
        public string DocNameDiscrepancy {
            get {
                return this.наимДокРасхField;
            }
            set {
                this.наимДокРасхField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВидДокРасх")]
        public DocTypeDiscrepancy DocTypeDiscrepancy {
            get {
                return this.видДокРасхField;
            }
            // The setter does not touch DocTypeDiscrepancySpecified. Assigning a type alone leaves
            // the flag false, and no ВидДокРасх attribute is written.
            set {
                this.видДокРасхField = value;
            }
        }
        
        /// <summary>
        /// Set this to true when the discrepancy type applies. On reading, the serializer only sets
        /// it if the names pair up.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DocTypeDiscrepancySpecified {
            get {
                return this.видДокРасхFieldSpecified;
            }
            set {
                this.видДокРасхFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомДокРасх")]
        public string NumberDocDiscrepancy {
            get {
                return this.номДокРасхField;
            }
            set {
                this.номДокРасхField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаДокРасх")]
        public string DocDateDiscrepancy {
            get {
                return this.датаДокРасхField;
            }
            set {
                this.датаДокРасхField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайлДокРасх")]
        public string DocIdDiscrepancy {
            get {
                return this.идФайлДокРасхField;
            }
            set {
                this.идФайлДокРасхField = value;
            }
        }
    }
    
    /// <summary>
    /// Free text entries, followed by a reference to the file holding information for the
    /// recipient.
    /// </summary>
    public class BusinessOperationItem {
        
        /// <summary>
        /// Written as repeated ТекстИнф elements directly inside ИнфПолФХЖ4, one per entry, with no
        /// wrapper. A null or empty array writes none of them.
        /// </summary>
        private TextInfo[] текстИнфField;
        
        /// <summary>
        /// ИдФайлИнфПол is an attribute, so it lands on the start tag wherever the property sits
        /// among the others.
        /// </summary>
        private string идФайлИнфПолField;
        
        [System.Xml.Serialization.XmlElementAttribute("ТекстИнф")]
        public TextInfo[] TextInfos {
            get {
                return this.текстИнфField;
            }
            set {
                this.текстИнфField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайлИнфПол")]
        public string DocId {
            get {
                return this.идФайлИнфПолField;
            }
            set {
                this.идФайлИнфПолField = value;
            }
        }
    }
    
    /// <summary>
    /// The root of the buyer's part. Child element order is ИдИнфПрод, СодФХЖ4, ИнфПокГосЗакКазн
    /// and then Подписант, as set by the property order. KND is a non-nullable enum attribute and
    /// is always written.
    /// </summary>
    public class Buyer {
        
        /// <summary>
        /// The КНД, date, time and name values are attributes on the start tag. Only the four
        /// element-mapped fields decide the child order.
        /// </summary>
        private DocumentIdentity идИнфПродField;
        
        private Action содФХЖ4Field;
        
        private SellerInfoAboutGos инфПокГосЗакКазнField;
        
        /// <summary>
        /// The getter returns this same array and not a copy, so changing an entry of the returned
        /// array changes what gets serialized.
        /// </summary>
        private Signer[] подписантField;
        
        /// <summary>
        /// Holds default(KND) until assigned, and the always-written КНД attribute then carries
        /// that value.
        /// </summary>
        private KND кНДField;
        
        /// <summary>
        /// The date and the time are two separate strings written verbatim. The serializer does not
        /// combine, parse or format them.
        /// </summary>
        private string датаИнфПокField;
        
        private string времИнфПокField;
        
        /// <summary>
        /// Left out of the output while null, like the other string attributes of Buyer.
        /// </summary>
        private string наимЭконСубСостField;
        
        private string оснДоверОргСостField;
        
        [System.Xml.Serialization.XmlElementAttribute("ИдИнфПрод")]
        public DocumentIdentity DocumentIdentity {
            get {
                return this.идИнфПродField;
            }
            set {
                this.идИнфПродField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СодФХЖ4")]
        public Action Action {
            get {
                return this.содФХЖ4Field;
            }
            set {
                this.содФХЖ4Field = value;
            }
        }
        
        /// <summary>
        /// Optional. A null value writes no ИнфПокГосЗакКазн element between СодФХЖ4 and Подписант.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ИнфПокГосЗакКазн")]
        public SellerInfoAboutGos SellerInfoAboutGos {
            get {
                return this.инфПокГосЗакКазнField;
            }
            set {
                this.инфПокГосЗакКазнField = value;
            }
        }
        
        /// <summary>
        /// Repeated Подписант elements without a wrapper, one for each signer in the array.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Подписант")]
        public Signer[] Signer {
            get {
                return this.подписантField;
            }
            set {
                this.подписантField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КНД")]
        public KND KND {
            get {
                return this.кНДField;
            }
            set {
                this.кНДField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаИнфПок")]
        public string Date {
            get {
                return this.датаИнфПокField;
            }
            set {
                this.датаИнфПокField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВремИнфПок")]
        public string Time {
            get {
                return this.времИнфПокField;
            }
            set {
                this.времИнфПокField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимЭконСубСост")]
        public string OrgNameDocExchCreator {
            get {
                return this.наимЭконСубСостField;
            }
            set {
                this.наимЭконСубСостField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОснДоверОргСост")]
        public string TitleDocumentCreateDocExch {
            get {
                return this.оснДоверОргСостField;
            }
            set {
                this.оснДоверОргСостField = value;
            }
        }
    }
    
    /// <summary>
    /// Identifies the seller's file that this buyer's part answers. FileId, Date and Time should
    /// match that file's values.
    /// </summary>
    public class DocumentIdentity {
        
        /// <summary>
        /// A null array writes no ЭП element. For example, an array of three strings writes three
        /// ЭП elements in array order.
        /// </summary>
        private string[] эпField;
        
        /// <summary>
        /// An empty string is still written as an empty attribute, while null leaves the attribute
        /// out.
        /// </summary>
        private string идФайлИнфПрField;
        
        private string датаФайлИнфПрField;
        
        private string времФайлИнфПрField;
        
        /// <summary>
        /// Each signature is written as a separate ЭП element holding the string as given. Nothing
        /// is encoded here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ЭП")]
        public string[] DocSignature {
            // Returns the stored array itself, so edits to its entries show up in the serialized
            // output.
            get {
                return this.эпField;
            }
            set {
                this.эпField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайлИнфПр")]
        public string FileId {
            get {
                return this.идФайлИнфПрField;
            }
            set {
                this.идФайлИнфПрField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаФайлИнфПр")]
        public string Date {
            get {
                return this.датаФайлИнфПрField;
            }
            set {
                this.датаФайлИнфПрField = value;
            }
        }
        
        /// <summary>
        /// Kept apart from Date. Neither value is parsed, so their format is whatever the caller
        /// supplies.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ВремФайлИнфПр")]
        public string Time {
            get {
                return this.времФайлИнфПрField;
            }
            set {
                this.времФайлИнфПрField = value;
            }
        }
    }
}
