/*
 * Models an XML document with confirmation details, sender and recipient participants, a signer
 * and a fixed КНД code, built and read through XmlSerializer. Length and non-empty rules sit in
 * the setters, so they run both on assignment and during deserialization. A participant's
 * counterparty can be an entrepreneur or an individual (both PersonInfo), a company, or a foreign
 * participant. Because PersonInfo maps to two element names, EdoMemberInfo pairs Item with an
 * ItemElementName choice that must be kept in step with it.
 */
namespace Ru.TorvaTro.Nalog.DP_PDOTPR.v1_03 {
    using System.Xml.Serialization;
    using System;
    
    /// <summary>
    /// This holds both file names as attributes and any signatures as repeated ЭППолФайл elements
    /// with no wrapper element. A null array writes no signature elements.
    /// </summary>
    public class SendFileInfo {
        
        private string[] эППолФайлField;
        
        private string имяПолФайлаField;
        
        private string имяПостФайлаField;
        
        [System.Xml.Serialization.XmlElementAttribute("ЭППолФайл")]
        public string[] Signature {
            get {
                return this.эППолФайлField;
            }
            set {
                this.эППолФайлField = value;
            }
        }
        
        /// <summary>
        /// The property is serialized as ИмяПолФайла. Null or empty throws ArgumentNullException,
        /// and more than 255 characters throws out-of-range, so a 256-character name is rejected.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ИмяПолФайла")]
        public string FileName {
            get {
                return this.имяПолФайлаField;
            }
            set {
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentNullException("Документ.СведПодтв.СведОтпрФайл.ИмяПостФайла");
                if (value.Length < 1 || value.Length > 255)
                    throw new ArgumentOutOfRangeException("Документ.СведПодтв.СведОтпрФайл.ИмяПостФайла");

                this.имяПолФайлаField = value;
            }
        }

        /// <summary>
        /// The property is serialized as ИмяПостФайла and follows the same 1–255 character rule as
        /// FileName. The two names are stored and checked independently.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ИмяПостФайла")]
        public string FileName1 {
            get {
                return this.имяПостФайлаField;
            }
            set {
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentNullException("Документ.СведПодтв.СведОтпрФайл.ИмяПостФайла");
                if (value.Length < 1 || value.Length > 255)
                    throw new ArgumentOutOfRangeException("Документ.СведПодтв.СведОтпрФайл.ИмяПостФайла");

                this.имяПостФайлаField = value;
            }
        }
    }
    
    public class PersonInfo : AbstractContragentInfo {
        
        private Ru.TorvaTro.Nalog.Common.PersonName фИОField;
        
        private string иННФЛField;
        
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public Ru.TorvaTro.Nalog.Common.PersonName PersonName {
            get {
                return this.фИОField;
            }
            set {
                this.фИОField = value;
            }
        }
        
        /// <summary>
        /// The value must be exactly 12 characters, and null or empty throws. The same class is
        /// written as ИП or ФЛ depending on the owning EdoMemberInfo's ItemElementName.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
        public string Inn {
            get {
                return this.иННФЛField;
            }
            set {
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentNullException("УчастЭДОТип.ИННФЛ");
                if (value.Length != 12)
                    throw new ArgumentOutOfRangeException("УчастЭДОТип.ИННФЛ");

                this.иННФЛField = value;
            }
        }
    }
    
    /// <summary>
    /// It is written under СвИнУчастНеУч. None of its string setters validate, so any of them may
    /// be null, and a null string omits its attribute.
    /// </summary>
    public class ForeignCompany : AbstractContragentInfo {
        
        private StatusIdentification идСтатField;
        
        private string стрРегField;
        
        private string наимField;
        
        private string кодНПРегField;
        
        private string иныеСведField;
        
        /// <summary>
        /// The enum has no Specified flag, so ИдСтат is always written. When unset it defaults to
        /// ЮЛ, the first member.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдСтат")]
        public StatusIdentification StatusIdentification {
            get {
                return this.идСтатField;
            }
            set {
                this.идСтатField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СтрРег")]
        public string OKSM {
            get {
                return this.стрРегField;
            }
            set {
                this.стрРегField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Наим")]
        public string OrgName {
            get {
                return this.наимField;
            }
            set {
                this.наимField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодНПРег")]
        public string TaxPayerCode {
            get {
                return this.кодНПРегField;
            }
            set {
                this.кодНПРегField = value;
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
    /// Item and ItemElementName work as a pair: the choice value names the element to write, and on
    /// reading the serializer sets it from the element it found.
    /// </summary>
    public class EdoMemberInfo {
        
        private AbstractContragentInfo itemField;
        
        private ItemChoiceType itemElementNameField;
        
        private string идУчастЭДОField;
        
        /// <summary>
        /// PersonInfo appears under both ИП and ФЛ, so its type alone cannot pick the element.
        /// XmlChoiceIdentifier makes ItemElementName decide, and a choice that disagrees with
        /// Item's type makes serialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ИП", typeof(PersonInfo))]
        [System.Xml.Serialization.XmlElementAttribute("СвИнУчастНеУч", typeof(ForeignCompany))]
        [System.Xml.Serialization.XmlElementAttribute("ФЛ", typeof(PersonInfo))]
        [System.Xml.Serialization.XmlElementAttribute("ЮЛ", typeof(CompanyInfo))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public AbstractContragentInfo Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <summary>
        /// The choice defaults to ИП, the first enum member. So a PersonInfo assigned without
        /// setting this is written as ИП, while a CompanyInfo needs ЮЛ set explicitly.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдУчастЭДО")]
        public string Id {
            get {
                return this.идУчастЭДОField;
            }
            // The Id must be 4 to 46 characters. Null or empty throws ArgumentNullException before
            // the length is checked.
            set {
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentNullException("ИдУчастЭДО");
                if (value.Length < 4 || value.Length > 46)
                    throw new ArgumentOutOfRangeException("ИдУчастЭДО");

                this.идУчастЭДОField = value;
            }
        }
    }
    
    public class Signer {
        
        private string должностьField;
        
        private Ru.TorvaTro.Nalog.Common.PersonName фИОField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("Должность")]
        public string Title {
            get {
                return this.должностьField;
            }
            set {
                // Here an empty title is rejected rather than stored as null, and more than 1000
                // characters throws. So Должность must be a real, non-empty value whenever it is
                // assigned.
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentNullException("Подписант.Должность");
                if (value.Length < 1 || value.Length > 1000)
                    throw new ArgumentOutOfRangeException("Подписант.Должность");

                this.должностьField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public Ru.TorvaTro.Nalog.Common.PersonName PersonName {
            get {
                return this.фИОField;
            }
            set {
                this.фИОField = value;
            }
        }
    }
    
    public class Document {
        
        private EdoOperatorInfo оперЭДОField;
        
        private ConfirmInfo сведПодтвField;
        
        private EdoMemberInfo свОтпрДокField;
        
        private EdoMemberInfo свПолДокField;
        
        private Signer подписантField;
        
        /// <summary>
        /// The field starts at Item_1115111 and is always written as КНД. Its setter throws for any
        /// other value, so the code cannot be changed.
        /// </summary>
        private Ru.TorvaTro.Nalog.Common.DocumentKND кНДField = Ru.TorvaTro.Nalog.Common.DocumentKND.Item_1115111;
        
        [System.Xml.Serialization.XmlElementAttribute("ОперЭДО")]
        public EdoOperatorInfo EdoOperatorInfo {
            get {
                return this.оперЭДОField;
            }
            set {
                this.оперЭДОField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СведПодтв")]
        public ConfirmInfo ConfirmInfo {
            get {
                return this.сведПодтвField;
            }
            set {
                this.сведПодтвField = value;
            }
        }
        
        /// <summary>
        /// The sender and recipient elements are named СвОтпрДок and СвПолДок. Both use
        /// EdoMemberInfo, so each needs a valid Id and a consistent Item and ItemElementName pair.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("СвОтпрДок")]
        public EdoMemberInfo SenderInfo {
            get {
                return this.свОтпрДокField;
            }
            set {
                this.свОтпрДокField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СвПолДок")]
        public EdoMemberInfo RecipientInfo {
            get {
                return this.свПолДокField;
            }
            set {
                this.свПолДокField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Подписант")]
        public Signer Signer {
            get {
                return this.подписантField;
            }
            set {
                this.подписантField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КНД")]
        public Ru.TorvaTro.Nalog.Common.DocumentKND KND {
            get {
                return this.кНДField;
            }
            set {
                if (value != Ru.TorvaTro.Nalog.Common.DocumentKND.Item_1115111)
                    throw new ArgumentNullException("Документ.КНД");

                this.кНДField = value;
            }
        }
    }
}
