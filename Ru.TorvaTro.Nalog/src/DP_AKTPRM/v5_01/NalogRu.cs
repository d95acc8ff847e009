/*
 * Defines the XmlSerializer object model for the DP_AKTPRM 5.01 act. Document_I and Document_Z sit
 * at the top and hold the date, time, act body and signer, while the other classes describe
 * participants, the executor's signature and power of attorney, and the list of works with their
 * sums. Each property maps to a Russian-named XML attribute or element. Validation lives only in
 * the setters, which run both when code assigns a value and when XmlSerializer fills an object
 * during deserialization. Required strings throw on null, empty or wrong length. Optional strings
 * turn empty into null, so the attribute is left out of the output. Amounts are stored as
 * unchecked strings.
 */
namespace Ru.TorvaTro.Nalog.DP_AKTPRM.v5_01 {
    using System.Xml.Serialization;

    /// <summary>
    /// Act document with КНД fixed to Item_1175006. It differs from Document_Z only in that code
    /// and in carrying AktInfo_I under СвАктИ instead of AktInfo_Z under СвАктЗ.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Document_I {
        
        /// <summary>
        /// Maps to the КНД attribute. The getter returns Item_1175006 from the field initializer
        /// even if the setter is never called, and the setter accepts nothing else, so the output
        /// always carries that code.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("КНД")]
        public Ru.TorvaTro.Nalog.Common.DocumentKND KND {
            get {
                return this.knd;
            }
            set {
                // Any value other than Item_1175006 is rejected, so deserializing XML whose КНД
                // holds another code fails here. The exception is ArgumentNullException with the
                // attribute path as parameter name, not an out-of-range error.
                if ((value != Ru.TorvaTro.Nalog.Common.DocumentKND.Item_1175006))
                    throw new System.ArgumentNullException("Документ.КНД");
                this.knd = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаДок")]
        public string DocDate {
            get {
                return this.docDateField;
            }
            set {
                // Required: null and empty both raise ArgumentNullException, so a caller cannot
                // clear the date once it is set. The parameter name Документ.ДатаДок identifies
                // the attribute.
                if ((string.IsNullOrEmpty(value)))
                    throw new System.ArgumentNullException("Документ.ДатаДок");
                // Only the length is checked, and it must be exactly 10 characters. The text is
                // not parsed, so any 10-character string passes, while a 9- or 11-character one
                // throws ArgumentOutOfRangeException.
                if ((value.Length != 10))
                    throw new System.ArgumentOutOfRangeException("Документ.ДатаДок");
                this.docDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВремДок")]
        public string DocTime {
            get {
                return this.docTimeField;
            }
            set {
                // Same rule as DocDate but with an exact length of 8. The content is stored as
                // given, without parsing.
                if ((string.IsNullOrEmpty(value)))
                    throw new System.ArgumentNullException("Документ.ВремДок");
                if ((value.Length != 8))
                    throw new System.ArgumentOutOfRangeException("Документ.ВремДок");
                this.docTimeField = value;
            }
        }
        
        /// <summary>
        /// Serialized as the СвАктИ element with no check, so null simply leaves the element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("СвАктИ")]
        public AktInfo_I AktInfo {
            get {
                return this.aktInfoField;
            }
            set {
                this.aktInfoField = value;
            }
        }

        /// <summary>
        /// Wrapper whose Item decides between the ИП and ЮЛ forms. A null value omits the Подписант
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Подписант")]
        public Signer Signer {
            get {
                return this.signerField;
            }
            set {
                this.signerField = value;
            }
        }
        
        /// <summary>
        /// Initializing to the only accepted code keeps the getter valid on a new instance, since
        /// the setter would reject none, the enum's zero default.
        /// </summary>
        private Ru.TorvaTro.Nalog.Common.DocumentKND knd = Ru.TorvaTro.Nalog.Common.DocumentKND.Item_1175006;

        private string docDateField;
        private string docTimeField;
        private AktInfo_I aktInfoField;
        private Signer signerField;
    }

    /// <summary>
    /// Counterpart of Document_I for code Item_1175007, with AktInfo_Z serialized as СвАктЗ. The
    /// date, time and signer rules are identical.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Document_Z {
        
        [System.Xml.Serialization.XmlAttributeAttribute("КНД")]
        public Ru.TorvaTro.Nalog.Common.DocumentKND KND {
            get {
                return this.knd;
            }
            set {
                // Only Item_1175007 passes. The field initializer already holds it, so assigning
                // the property acts as a check that throws for anything else.
                if ((value != Ru.TorvaTro.Nalog.Common.DocumentKND.Item_1175007))
                    throw new System.ArgumentNullException("Документ.КНД");
                this.knd = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаДок")]
        public string DocDate {
            get {
                return this.docDateField;
            }
            set {
                // DocDate and DocTime here repeat Document_I's rules: non-empty, exactly 10 and 8
                // characters, with empty reported as ArgumentNullException.
                if ((string.IsNullOrEmpty(value)))
                    throw new System.ArgumentNullException("Документ.ДатаДок");
                if ((value.Length != 10))
                    throw new System.ArgumentOutOfRangeException("Документ.ДатаДок");
                this.docDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВремДок")]
        public string DocTime {
            get {
                return this.docTimeField;
            }
            set {
                if ((string.IsNullOrEmpty(value)))
                    throw new System.ArgumentNullException("Документ.ВремДок");
                if ((value.Length != 8))
                    throw new System.ArgumentOutOfRangeException("Документ.ВремДок");
                this.docTimeField = value;
            }
        }
        
        /// <summary>
        /// The element name СвАктЗ and type AktInfo_Z are what distinguish this document's body
        /// from Document_I's СвАктИ.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("СвАктЗ")]
        public AktInfo_Z AktInfo {
            get {
                return this.aktInfoField;
            }
            set {
                this.aktInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Подписант")]
        public Signer Signer {
            get {
                return this.signerField;
            }
            set {
                this.signerField = value;
            }
        }
        
        private Ru.TorvaTro.Nalog.Common.DocumentKND knd = Ru.TorvaTro.Nalog.Common.DocumentKND.Item_1175007;

        private string docDateField;
        private string docTimeField;
        private AktInfo_Z aktInfoField;
        private Signer signerField;
    }

    /// <summary>
    /// Describes one participant: an optional ОКПО attribute plus identification, address, contact
    /// and bank detail elements, each left out of the XML when null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EdoMemberInfo {
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОКПО")]
        public string Okpo {
            get {
                return this.okpoField;
            }
            set {
                // Empty is normalized to null, so XmlSerializer writes no ОКПО attribute.
                // Otherwise up to 10 characters are allowed, and an 11-character string throws
                // ArgumentOutOfRangeException.
                if ((string.IsNullOrEmpty(value)))
                    value = null;
                else if ((value.Length < 1) 
                            || (value.Length > 10))
                    throw new System.ArgumentOutOfRangeException("ОКПО");
                this.okpoField = value;
            }
        }
        
        /// <summary>
        /// Holds the choice between the individual and company forms. See IdenficicationInfo for
        /// how the element name picks the type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ИдСв")]
        public IdenficicationInfo IdenficicationInfo {
            get {
                return this.idenficicationInfoField;
            }
            set {
                this.idenficicationInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Адрес")]
        public Address Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Контакт")]
        public ContactInfo ContactInfo {
            get {
                return this.contactInfoField;
            }
            set {
                this.contactInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("БанкРекв")]
        public BankDetail BankDetail {
            get {
                return this.bankDetailField;
            }
            set {
                this.bankDetailField = value;
            }
        }

        private string okpoField;
        private IdenficicationInfo idenficicationInfoField;
        private Address addressField;
        private ContactInfo contactInfoField;
        private BankDetail bankDetailField;
    }

    /// <summary>
    /// Sender and recipient identifiers, both required, plus optional operator details under
    /// СвОЭДОтпр.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EdoMembersInfo {
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдОтпр")]
        public string SenderId {
            get {
                return this.senderIdField;
            }
            set {
                // Required: null or empty throws ArgumentNullException. The length must be 4 to 46
                // inclusive, so 3 or 47 characters throw ArgumentOutOfRangeException.
                if ((string.IsNullOrEmpty(value)))
                    throw new System.ArgumentNullException("СвУчДокОбор.ИдОтпр");
                if ((value.Length < 4)
                            || (value.Length > 46))
                    throw new System.ArgumentOutOfRangeException("СвУчДокОбор.ИдОтпр");
                this.senderIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдПок")]
        public string RecipientId {
            get {
                return this.recipientIdField;
            }
            set {
                // RecipientId applies the same 4-to-46 rule under its own parameter name,
                // СвУчДокОбор.ИдПок.
                if ((string.IsNullOrEmpty(value)))
                    throw new System.ArgumentNullException("СвУчДокОбор.ИдПок");
                if ((value.Length < 4)
                            || (value.Length > 46))
                    throw new System.ArgumentOutOfRangeException("СвУчДокОбор.ИдПок");
                this.recipientIdField = value;
            }
        }
        
        /// <summary>
        /// The property name starts in lowercase, but the XML element name comes from the
        /// attribute, so the output is unaffected.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("СвОЭДОтпр")]
        public EdoOperatorInfo edoOperatorInfo {
            get {
                return this.edoOperatorInfoField;
            }
            set {
                this.edoOperatorInfoField = value;
            }
        }

        private string senderIdField;        
        private string recipientIdField;
        private EdoOperatorInfo edoOperatorInfoField;
    }

    /// <summary>
    /// Signature block: an optional position text plus a PersonName written as the ФИО element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ExecutorSignature {
        
        [System.Xml.Serialization.XmlAttributeAttribute("Должность")]
        public string Title {
            get {
                return this.titleField;
            }
            set {
                // Empty becomes null and drops the Должность attribute. Any non-empty text is
                // accepted up to 128 characters, and 129 or more throws.
                if ((string.IsNullOrEmpty(value)))
                    value = null;
                else if ((value.Length > 128))
                    throw new System.ArgumentOutOfRangeException("Должность");
                this.titleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public Ru.TorvaTro.Nalog.Common.PersonName PersonName {
            get {
                return this.personNameField;
            }
            set {
                this.personNameField = value;
            }
        }

        private string titleField;
        private Ru.TorvaTro.Nalog.Common.PersonName personNameField;
    }

    /// <summary>
    /// Power-of-attorney details: optional number and date attributes, plus who issued it and to
    /// whom as elements that are left out when null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ExecutorWarrant {
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомДоверен")]
        public string Number {
            get {
                return this.numberField;
            }
            set {
                // Optional: empty becomes null. Otherwise 1 to 255 characters are accepted, so 256
                // throws.
                if ((string.IsNullOrEmpty(value)))
                    value = null;
                else if ((value.Length < 1)
                            || (value.Length > 255))
                    throw new System.ArgumentOutOfRangeException("ДоверенИсполн.НомДоверен");
                this.numberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаДоверен")]
        public string Date {
            get {
                return this.dateField;
            }
            set {
                // Optional date: empty becomes null, and anything else must be exactly 10
                // characters. The content is not parsed.
                if ((string.IsNullOrEmpty(value)))
                    value = null;
                else if ((value.Length != 10))
                    throw new System.ArgumentOutOfRangeException("ДоверенИсполн.ДатаДоверен");
                this.dateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ВыданаКем")]
        public WarrantIssuer WarrantIssuer {
            get {
                return this.warrantIssuerField;
            }
            set {
                this.warrantIssuerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ВыданаКому")]
        public WarrantFor WarrantFor {
            get {
                return this.warrantForField;
            }
            set {
                this.warrantForField = value;
            }
        }

        private string numberField;
        private string dateField;
        private WarrantIssuer warrantIssuerField;
        private WarrantFor warrantForField;
    }

    /// <summary>
    /// Handing-over block: a required date plus optional signature and power-of-attorney elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class HandOver {
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаИсполн")]
        public string Date {
            get {
                return this.dateField;
            }
            set {
                // The date is required here, unlike ExecutorWarrant.Date. Empty throws
                // ArgumentNullException, and any length other than 10 throws
                // ArgumentOutOfRangeException.
                if ((string.IsNullOrEmpty(value)))
                    throw new System.ArgumentNullException("Документ.СвАктИ.Сдал.ДатаИсполн");
                if ((value.Length != 10))
                    throw new System.ArgumentOutOfRangeException("Документ.СвАктИ.Сдал.ДатаИсполн");
                this.dateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ПодписьИсполн")]
        public ExecutorSignature ExecutorSignature {
            get {
                return this.executorSignatureField;
            }
            set {
                this.executorSignatureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ДоверенИсполн")]
        public ExecutorWarrant ExecutorWarrant {
            get {
                return this.executorWarrantField;
            }
            set {
                this.executorWarrantField = value;
            }
        }

        private string dateField;
        private ExecutorSignature executorSignatureField;
        private ExecutorWarrant executorWarrantField;
    }

    /// <summary>
    /// Carries at most one identification form, chosen by the runtime type of ContragentInfo.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class IdenficicationInfo {
        
        /// <summary>
        /// The two XmlElement attributes map runtime type to element name: a PersonInfo is written
        /// as СвФЛ and a CompanyInfo as СвЮЛ. When reading, the element name picks which type is
        /// created. An instance of another AbstractContragentInfo subclass has no mapped name and
        /// cannot be serialized.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("СвФЛ", typeof(PersonInfo))]
        [System.Xml.Serialization.XmlElementAttribute("СвЮЛ", typeof(CompanyInfo))]
        public AbstractContragentInfo ContragentInfo {
            get {
                return this.contragentInfoField;
            }
            set {
                this.contragentInfoField = value;
            }
        }

        private AbstractContragentInfo contragentInfoField;
    }

    /// <summary>
    /// Individual form of identification, written as СвФЛ: an optional ИННФЛ attribute and a ФИОИП
    /// name element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PersonInfo : AbstractContragentInfo {
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
        public string Inn {
            get {
                return this.innField;
            }
            set {
                // Optional: empty becomes null and omits the attribute. A non-empty value must be
                // exactly 12 characters, so a 10-character value throws.
                if ((string.IsNullOrEmpty(value)))
                    value = null;
                else if ((value.Length != 12))
                    throw new System.ArgumentOutOfRangeException("СвФЛ.ИННФЛ");
                this.innField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ФИОИП")]
        public Ru.TorvaTro.Nalog.Common.PersonName PersonName {
            get {
                return this.personNameField;
            }
            set {
                this.personNameField = value;
            }
        }

        private string innField;
        private Ru.TorvaTro.Nalog.Common.PersonName personNameField;
    }

    /// <summary>
    /// Wrapper holding one signer, either SignerIP or SignerUL, in its Item property.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Signer {
        
        /// <summary>
        /// As in IdenficicationInfo, the runtime type chooses the element: SignerIP is written as
        /// ИП and SignerUL as ЮЛ. Reading creates the type that matches the element name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ИП", typeof(SignerIP))]
        [System.Xml.Serialization.XmlElementAttribute("ЮЛ", typeof(SignerUL))]
        public AbstractSigner Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        private AbstractSigner itemField;
    }

    /// <summary>
    /// Signer of the ИП form: a required 12-character ИННФЛ, optional registration text and a ФИО
    /// name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SignerIP : AbstractSigner {
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
        public string Inn {
            get {
                return this.innField;
            }
            set {
                // Required here, unlike PersonInfo.Inn. Empty throws ArgumentNullException, and
                // any length but 12 throws ArgumentOutOfRangeException.
                if ((string.IsNullOrEmpty(value)))
                    throw new System.ArgumentNullException("Подписант.ИП.ИННФЛ");
                if ((value.Length != 12))
                    throw new System.ArgumentOutOfRangeException("Подписант.ИП.ИННФЛ");
                this.innField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СвГосРегИП")]
        public string GosRegInfo {
            get {
                return this.gosRegInfoField;
            }
            set {
                // Writes the field directly in each branch instead of reassigning value, with the
                // same effect: empty stores null, up to 100 characters are kept, and 101 or more
                // throw.
                if ((string.IsNullOrEmpty(value)))
                    this.gosRegInfoField = null;
                else {
                    if ((value.Length > 100))
                        throw new System.ArgumentOutOfRangeException("Подписант.ИП.СвГосРегИП");
                    this.gosRegInfoField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public Ru.TorvaTro.Nalog.Common.PersonName PersonName {
            get {
                return this.personNameField;
            }
            set {
                this.personNameField = value;
            }
        }

        private string innField;
        private string gosRegInfoField;
        private Ru.TorvaTro.Nalog.Common.PersonName personNameField;
    }

    /// <summary>
    /// Signer of the ЮЛ form: a required 10-character ИННЮЛ, an optional position and a ФИО name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SignerUL : AbstractSigner {
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string Inn {
            get {
                return this.innField;
            }
            set {
                // Required with an exact length of 10, so a 12-character value that SignerIP would
                // accept is rejected here.
                if ((string.IsNullOrEmpty(value)))
                    throw new System.ArgumentNullException("Подписант.ЮЛ.ИННЮЛ");
                if ((value.Length != 10))
                    throw new System.ArgumentOutOfRangeException("Подписант.ЮЛ.ИННЮЛ");
                this.innField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Должн")]
        public string Title {
            get {
                return this.titleField;
            }
            set {
                // Optional position: empty becomes null, and text longer than 128 characters
                // throws.
                if ((string.IsNullOrEmpty(value)))
                    value = null;
                else if ((value.Length > 128))
                    throw new System.ArgumentOutOfRangeException("Подписант.ЮЛ.Должн");
                this.titleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public Ru.TorvaTro.Nalog.Common.PersonName PersonName {
            get {
                return this.personNameField;
            }
            set {
                this.personNameField = value;
            }
        }

        private string innField;
        private string titleField;
        private Ru.TorvaTro.Nalog.Common.PersonName personNameField;
    }

    /// <summary>
    /// Who the power of attorney is issued to: optional position and extra-text attributes and a
    /// ФИО element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class WarrantFor {

        [System.Xml.Serialization.XmlAttributeAttribute("Должн")]
        public string Title {
            get {
                return this.titleField;
            }
            set {
                if ((string.IsNullOrEmpty(value)))
                    value = null;
                else if ((value.Length > 128))
                    throw new System.ArgumentOutOfRangeException("ДоверенИсполн.ВыданаКому.Должн");
                this.titleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДопСведКому")]
        public string AdditionalInfo {
            get {
                return this.additionalInfoField;
            }
            set {
                // Optional: empty becomes null. The cap is 1000 characters, far above the 128
                // allowed for Должн above.
                if ((string.IsNullOrEmpty(value)))
                    value = null;
                else if ((value.Length > 1000))
                    throw new System.ArgumentOutOfRangeException("ДоверенИсполн.ВыданаКому.ДопСведКому");
                this.additionalInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public Ru.TorvaTro.Nalog.Common.PersonName PersonName {
            get {
                return this.personNameField;
            }
            set {
                this.personNameField = value;
            }
        }

        private string titleField;
        private string additionalInfoField;
        private Ru.TorvaTro.Nalog.Common.PersonName personNameField;
    }

    /// <summary>
    /// Who issued the power of attorney: organization name, position, extra text and a ФИО element,
    /// all optional.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class WarrantIssuer {
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОргКем")]
        public string OrgName {
            get {
                return this.orgNameField;
            }
            set {
                // Empty becomes null. Non-empty names of up to 1000 characters pass, and 1001
                // throws.
                if ((string.IsNullOrEmpty(value)))
                    value = null;
                else if ((value.Length < 1)
                            || (value.Length > 1000))
                    throw new System.ArgumentOutOfRangeException("ДоверенИсполн.ВыданаКем.НаимОргКем");
                this.orgNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДолжнКем")]
        public string Title {
            get {
                return this.titleField;
            }
            set {
                if ((string.IsNullOrEmpty(value)))
                    value = null;
                else if ((value.Length > 128))
                    throw new System.ArgumentOutOfRangeException("ДоверенИсполн.ВыданаКем.ДолжнКем");
                this.titleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДопСведКем")]
        public string AdditionalInfo {
            get {
                return this.additionalInfoField;
            }
            set {
                if ((string.IsNullOrEmpty(value)))
                    value = null;
                else if ((value.Length > 1000))
                    throw new System.ArgumentOutOfRangeException("ДоверенИсполн.ВыданаКем.ДопСведКем");
                this.additionalInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public Ru.TorvaTro.Nalog.Common.PersonName PersonName {
            get {
                return this.personNameField;
            }
            set {
                this.personNameField = value;
            }
        }

        private string orgNameField;
        private string titleField;
        private string additionalInfoField;
        private Ru.TorvaTro.Nalog.Common.PersonName personNameField;
    }

    /// <summary>
    /// One line of work, written as a Работа element. WorkInfo holds these lines in order.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Work {
        
        [System.Xml.Serialization.XmlAttributeAttribute("Номер")]
        public string Number {
            get {
                return this.rowNumberField;
            }
            set {
                // Required line number kept as text. Empty throws ArgumentNullException, and 51 or
                // more characters throw ArgumentOutOfRangeException. The value is not parsed as a
                // number.
                if ((string.IsNullOrEmpty(value)))
                    throw new System.ArgumentNullException("Работа.Номер");
                if ((value.Length < 1)
                            || (value.Length > 50))
                    throw new System.ArgumentOutOfRangeException("Работа.Номер");
                this.rowNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимРабот")]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                // Optional name: empty becomes null, so an absent НаимРабот attribute and an empty
                // one read back the same. Up to 1000 characters are accepted.
                if ((string.IsNullOrEmpty(value)))
                    value = null;
                else if ((value.Length < 1)
                            || (value.Length > 1000))
                    throw new System.ArgumentOutOfRangeException("Работа.НаимРабот");
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимЕдИзм")]
        public string UnitName {
            get {
                return this.unitNameField;
            }
            set {
                // The unit name is required, unlike the other descriptive texts. Empty throws, and
                // 1 to 1000 characters are accepted.
                if ((string.IsNullOrEmpty(value)))
                    throw new System.ArgumentNullException("Работа.НаимЕдИзм");
                if ((value.Length < 1)
                            || (value.Length > 1000))
                    throw new System.ArgumentOutOfRangeException("Работа.НаимЕдИзм");
                this.unitNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОКЕИ")]
        public string UnitCode {
            get {
                return this.unitCodeField;
            }
            set {
                // Optional unit code of at most 3 characters. Empty becomes null, and a
                // 4-character code throws.
                if ((string.IsNullOrEmpty(value)))
                    value = null;
                else if ((value.Length < 1)
                            || (value.Length > 3))
                    throw new System.ArgumentOutOfRangeException("Работа.ОКЕИ");
                this.unitCodeField = value;
            }
        }
        
        /// <summary>
        /// Price, quantity and the three sums are stored exactly as given, with no check. Number
        /// format and consistency are left to the caller, for example whether price times quantity
        /// matches СумБезНДС, or СумБезНДС plus СумНДС matches СумУчНДС. A null value omits the
        /// attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("Цена")]
        public string Cost {
            get {
                return this.costField;
            }
            set {
                this.costField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Количество")]
        public string Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СумБезНДС")]
        public string CostWithoutVAT {
            get {
                return this.costWithoutVATField;
            }
            set {
                this.costWithoutVATField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СумНДС")]
        public string Vat {
            get {
                return this.vatField;
            }
            set {
                this.vatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СумУчНДС")]
        public string CostWithVAT {
            get {
                return this.costWithVATField;
            }
            set {
                this.costWithVATField = value;
            }
        }
        
        /// <summary>
        /// Optional free text of up to 2000 characters. Empty becomes null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ИнфПолСтр")]
        public string InfoField {
            get {
                return this.infoFieldField;
            }
            set {
                if ((string.IsNullOrEmpty(value)))
                    value = null;
                else if ((value.Length < 1)
                    || (value.Length > 2000))
                    throw new System.ArgumentOutOfRangeException("Работа.ИнфПолСтр");
                this.infoFieldField = value;
            }
        }
        
        /// <summary>
        /// Unlike the other members, this is a child element, not an attribute, and it accepts up
        /// to 10000 characters. Empty becomes null and omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Описание")]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                if ((string.IsNullOrEmpty(value)))
                    value = null;
                else if ((value.Length < 1)
                            || (value.Length > 10000))
                    throw new System.ArgumentOutOfRangeException("Работа.Описание");
                this.descriptionField = value;
            }
        }

        private string rowNumberField;

        private string nameField;

        private string unitNameField;

        private string unitCodeField;

        private string costField;

        private string countField;

        private string costWithoutVATField;

        private string vatField;

        private string costWithVATField;

        private string infoFieldField;

        private string descriptionField;
    }

    /// <summary>
    /// Block describing the works: optional start and end dates, totals, and the list of Work
    /// lines.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class WorkInfo {
        
        [System.Xml.Serialization.XmlAttributeAttribute("НачРабот")]
        public string BeginDate {
            get {
                return this.beginDateField;
            }
            set {
                // Optional dates: empty becomes null, otherwise exactly 10 characters. BeginDate
                // and EndDate are not compared, so an end before the start is accepted.
                if ((string.IsNullOrEmpty(value)))
                    value = null;
                else if ((value.Length != 10))
                    throw new System.ArgumentOutOfRangeException("ОписРабот.НачРабот");
                this.beginDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КонРабот")]
        public string EndDate {
            get {
                return this.endDateField;
            }
            set {
                if ((string.IsNullOrEmpty(value)))
                    value = null;
                else if ((value.Length != 10))
                    throw new System.ArgumentOutOfRangeException("ОписРабот.КонРабот");
                this.endDateField = value;
            }
        }
        
        /// <summary>
        /// Totals are raw strings with no check against the sums of the Work lines, so keeping them
        /// consistent is up to the caller.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("СумБезНДСИт")]
        public string CostWithoutVAT {
            get {
                return this.costWithoutVATField;
            }
            set {
                this.costWithoutVATField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СумНДСИт")]
        public string Vat {
            get {
                return this.vatField;
            }
            set {
                this.vatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СумУчНДСИт")]
        public string CostWithVAT {
            get {
                return this.costWithVATField;
            }
            set {
                this.costWithVATField = value;
            }
        }
        
        /// <summary>
        /// XmlElement on an array writes each Work as its own Работа element directly inside this
        /// block, with no wrapping element. A null array writes none, and reading collects the
        /// Работа elements back into the array in document order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Работа")]
        public Work[] Work {
            get {
                return this.workField;
            }
            set {
                this.workField = value;
            }
        }

        private string beginDateField;
        private string endDateField;
        private string costWithoutVATField;
        private string vatField;
        private string costWithVATField;
        private Work[] workField;
    }
}
