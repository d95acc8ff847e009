/*
 * Defines the parts of an error-report file that name the exchange participants, the signer and
 * the error itself, as partial classes mapped to XML attributes and elements. Many string setters
 * enforce the format's limits. Null or empty throws ArgumentNullException, a wrong length throws
 * ArgumentOutOfRangeException, and the parameter name is the value's XML path. Because
 * XmlSerializer assigns through these setters, the same checks run when a file is read, not only
 * when one is built in code. Fields that hold other objects, and the foreign party's fields, are
 * stored without any check.
 */
namespace Ru.TorvaTro.Nalog.DP_ERROR.v1_01 {
    using System.Xml.Serialization;
    using System;
    
    public partial class EdoOperatorInfo {
        
        private string наимОргField;
        
        private string иННЮЛField;
        
        private string идОперЭДОField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string OrgName {
            get {
                return this.наимОргField;
            }
            set {
                // The operator name is required and may be at most 1000 characters; a
                // 1001-character name throws ArgumentOutOfRangeException.
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentNullException("ОперЭДО.НаимОрг");
                if (value.Length < 1 || value.Length > 1000)
                    throw new ArgumentOutOfRangeException("ОперЭДО.НаимОрг");

                this.наимОргField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string Inn {
            get {
                return this.иННЮЛField;
            }
            set {
                // A legal entity's INN must be exactly 10 characters. A 12-character value, the
                // length PersonInfo requires, throws here.
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentNullException("ОперЭДО.ИННЮЛ");
                if (value.Length != 10)
                    throw new ArgumentOutOfRangeException("ОперЭДО.ИННЮЛ");

                this.иННЮЛField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдОперЭДО")]
        public string Id {
            get {
                return this.идОперЭДОField;
            }
            set {
                // The operator id must be exactly 3 characters.
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentNullException("ОперЭДО.ИдОперЭДО");
                if (value.Length != 3)
                    throw new ArgumentOutOfRangeException("ОперЭДО.ИдОперЭДО");

                this.идОперЭДОField = value;
            }
        }
    }
    
    public partial class PersonInfo : AbstractContragentInfo {
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
        public string Inn {
            get {
                return this.иННФЛField;
            }
            set {
                // A person's INN must be exactly 12 characters, so a 10-character legal-entity INN
                // is rejected.
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentNullException("УчастЭДОТип.ИННФЛ");
                if (value.Length != 12)
                    throw new ArgumentOutOfRangeException("УчастЭДОТип.ИННФЛ");

                this.иННФЛField = value;
            }
        }
    }
    
    public partial class ForeignCompany : AbstractContragentInfo {
        
        private StatusIdentification идСтатField;
        
        private string стрРегField;
        
        private string наимField;
        
        private string кодНПРегField;
        
        private string иныеСведField;
        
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
    
    public partial class EdoMemberInfo {
        
        private AbstractContragentInfo itemField;
        
        private ItemChoiceType itemElementNameField;
        
        private string идУчастЭДОField;
        
        /// <summary>
        /// Holds one element whose name gives the kind of party. ИП and ФЛ both map to PersonInfo,
        /// so the type alone cannot pick the name, and ItemElementName records it.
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
            set {
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentNullException("ИдУчастЭДО");
                // The participant id must be 4 to 46 characters. For example, 3 or 47 characters
                // throw ArgumentOutOfRangeException.
                if (value.Length < 4 || value.Length > 46)
                    throw new ArgumentOutOfRangeException("ИдУчастЭДО");

                this.идУчастЭДОField = value;
            }
        }
    }
    
    public partial class Signer {
        
        private string должностьField;
        
        private Ru.TorvaTro.Nalog.Common.PersonName фИОField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("Должность")]
        public string Title {
            get {
                return this.должностьField;
            }
            set {
                // The signer's title is required and may be at most 1000 characters.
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
    
    public partial class ErrorInfo {
        
        private ReceivedFileInfo сведПолФайлField;
        
        private string текстОшибкиField;
        
        private string sendDate;
        
        private string sendTime;
        
        [System.Xml.Serialization.XmlElementAttribute("СведПолФайл")]
        public ReceivedFileInfo ReceivedFileInfo {
            get {
                return this.сведПолФайлField;
            }
            set {
                this.сведПолФайлField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ТекстОшибки")]
        public string ErrorText {
            get {
                return this.текстОшибкиField;
            }
            set {
                this.текстОшибкиField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаОтпр")]
        public string SendDate {
            get {
                return this.sendDate;
            }
            set {
                // Only the length is checked: exactly 10 characters. The content is not parsed, so
                // any 10-character string passes.
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentNullException("Документ.СведОшибка.ДатаОтпр");
                if (value.Length != 10)
                    throw new ArgumentOutOfRangeException("Документ.СведОшибка.ДатаОтпр");
                this.sendDate = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВремяОтпр")]
        public string SendTime {
            get {
                return this.sendTime;
            }
            set {
                // Exactly 8 characters, and likewise not parsed.
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentNullException("Документ.СведОшибка.ВремяОтпр");
                if (value.Length != 8)
                    throw new ArgumentOutOfRangeException("Документ.СведОшибка.ВремяОтпр");
                this.sendTime = value;
            }
        }
    }
    
    public partial class ReceivedFileInfo {
        
        private string[] эППолФайлField;
        
        private string имяПостФайлаField;
        
        /// <summary>
        /// Each array item becomes its own ЭППолФайл element with no wrapper; a null array writes
        /// none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ЭППолФайл")]
        public string[] Signature {
            get {
                return this.эППолФайлField;
            }
            set {
                this.эППолФайлField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИмяПостФайла")]
        public string FileName {
            get {
                return this.имяПостФайлаField;
            }
            set {
                // The received file name is required and may be at most 255 characters.
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentNullException("Документ.СведОшибка.СведПолФайл.ИмяПостФайла");
                if (value.Length < 1 || value.Length > 255)
                    throw new ArgumentOutOfRangeException("Документ.СведОшибка.СведПолФайл.ИмяПостФайла");

                this.имяПостФайлаField = value;
            }
        }
    }
}
