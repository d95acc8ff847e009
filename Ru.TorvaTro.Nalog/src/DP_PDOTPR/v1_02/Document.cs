/*
 * Models an XML document carrying confirmation details (СведПодтв) for XmlSerializer. Document
 * gathers the EDO operator, the confirmation with the sent file's name and signatures, sender and
 * recipient participants, the signer and a fixed КНД code. Length and non-empty rules live in the
 * property setters, so they fire on assignment. Because XmlSerializer fills objects through those
 * same setters, out-of-range input also throws while reading XML. Each participant carries an Id
 * plus one counterparty, whose element name (ИП or ЮЛ) is picked from its runtime type.
 */
namespace Ru.TorvaTro.Nalog.DP_PDOTPR.v1_02 {
    using System.Xml.Serialization;
    using System;
    
    
    /// <summary>
    /// This is an empty shared base, so EdoMemberInfo.Item can hold either a PersonInfo or a
    /// CompanyInfo under one property type.
    /// </summary>
    public abstract class AbstractContragentInfo {
        protected AbstractContragentInfo() {
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Document {
        
        private EdoOperatorInfo оперЭДОField;
        
        private ConfirmInfo сведПодтвField;
        
        private EdoMemberInfo свОтпрДокField;
        
        private EdoMemberInfo свПолДокField;
        
        private Signer подписантField;
        
        /// <summary>
        /// The field starts at Item_1115111 and the KND setter accepts nothing else, so every
        /// Document carries this code. An enum with no Specified flag, it is always written as the
        /// КНД attribute.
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
        
        [System.Xml.Serialization.XmlElementAttribute("ОтпрДок")]
        public EdoMemberInfo SenderInfo {
            get {
                return this.свОтпрДокField;
            }
            set {
                this.свОтпрДокField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ПолДок")]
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
                // Any value other than Item_1115111 throws before the field changes. Assigning the
                // same value is allowed, which is what happens when a document carrying this code
                // is deserialized.
                if (value != Ru.TorvaTro.Nalog.Common.DocumentKND.Item_1115111)
                    throw new ArgumentNullException("Документ.КНД");

                this.кНДField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    public class ConfirmInfo {
        
        private string датаОтприField;
        
        private string времяОтприField;
        
        private SendFileInfo сведОтпрФайлField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаОтпр")]
        public string SendDate {
            get {
                return this.датаОтприField;
            }
            // Null or empty throws ArgumentNullException. Any other length than exactly 10
            // characters throws out-of-range. Only the length is checked, and the text is not
            // parsed as a date.
            set {
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentNullException("Документ.СведПодтв.ДатаОтпр");
                if (value.Length != 10)
                    throw new ArgumentOutOfRangeException("Документ.СведПодтв.ДатаОтпр");
                this.датаОтприField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВремяОтпр")]
        public string SendTime {
            get {
                return this.времяОтприField;
            }
            // This is the same pattern as SendDate but with exactly 8 characters. A 7- or
            // 9-character string is rejected, and the content itself is not parsed.
            set {
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentNullException("Документ.СведПодтв.ВремяОтпр");
                if (value.Length != 8)
                    throw new ArgumentOutOfRangeException("Документ.СведПодтв.ВремяОтпр");
                this.времяОтприField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СведОтпрФайл")]
        public SendFileInfo SendFileInfo {
            get {
                return this.сведОтпрФайлField;
            }
            set {
                this.сведОтпрФайлField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SendFileInfo {
        
        private string имяПолФайлаField;
        
        private string[] эЦППолФайлField;
        
        /// <summary>
        /// The property is serialized as the ИмяПостФайла attribute. The value must be non-empty
        /// and at most 200 characters, so a 201-character name throws ArgumentOutOfRangeException.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ИмяПостФайла")]
        public string FileName {
            get {
                return this.имяПолФайлаField;
            }
            set {
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentNullException("Документ.СведПодтв.СведОтпрФайл.ИмяПолФайла");
                if (value.Length < 1 || value.Length > 200)
                    throw new ArgumentOutOfRangeException("Документ.СведПодтв.СведОтпрФайл.ИмяПолФайла");

                this.имяПолФайлаField = value;
            }
        }
        
        /// <summary>
        /// XmlElement on an array writes one ЭЦППолФайл element per entry, with no wrapper element.
        /// A null or empty array writes none. The entries themselves are not checked.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ЭЦППолФайл")]
        public string[] Signature {
            get {
                return this.эЦППолФайлField;
            }
            set {
                this.эЦППолФайлField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EdoMemberInfo {
        private string идУчастЭДОField;

        private AbstractContragentInfo itemField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдУчастЭДО")]
        public string Id {
            get {
                return this.идУчастЭДОField;
            }
            // The Id must be between 4 and 46 characters inclusive. A 3-character Id throws
            // out-of-range, while a null or empty one throws ArgumentNullException first.
            set {
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentNullException("ИдУчастЭДО");
                if (value.Length < 4 || value.Length > 46)
                    throw new ArgumentOutOfRangeException("ИдУчастЭДО");

                this.идУчастЭДОField = value;
            }
        }
        
        /// <summary>
        /// The serializer chooses the element name from the runtime type: a PersonInfo is written
        /// as ИП and a CompanyInfo as ЮЛ. On reading, the element name decides which type is
        /// created.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ИП", typeof(PersonInfo))]
        [System.Xml.Serialization.XmlElementAttribute("ЮЛ", typeof(CompanyInfo))]
        public AbstractContragentInfo Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PersonInfo : AbstractContragentInfo {
        
        private string иННФЛField;
        
        private Ru.TorvaTro.Nalog.Common.PersonName фИОField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
        public string Inn {
            get {
                return this.иННФЛField;
            }
            // Null or empty throws, and the value must be exactly 12 characters. Only the length
            // is checked, not whether the characters are digits.
            set {
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentNullException("УчастЭДОТип.ИННФЛ");
                if (value.Length != 12)
                    throw new ArgumentOutOfRangeException("УчастЭДОТип.ИННФЛ");

                this.иННФЛField = value;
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
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Signer {
        
        private string должностьField;
        
        private Ru.TorvaTro.Nalog.Common.PersonName фИОField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("Должность")]
        public string Title {
            get {
                return this.должностьField;
            }
            // Null and empty are both stored as null, so XmlSerializer leaves the Должность
            // attribute out. Strings longer than 1000 characters throw.
            set {
                if (string.IsNullOrEmpty(value))
                    value = null;
                else if (value.Length > 1000)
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
}
