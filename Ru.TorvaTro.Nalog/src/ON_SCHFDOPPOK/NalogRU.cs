/*
 * Plain data classes that System.Xml.Serialization.XmlSerializer maps to and from XML. A Signer
 * holds one of three signer shapes plus string attributes, and TextInfo is a pair of string
 * attributes. No logic runs here: each property only reads or writes its backing field, so the
 * element and attribute names in the attributes are the whole contract with the XML. Renaming a C#
 * property leaves the XML unchanged. Changing an attribute string changes the document produced
 * and stops existing files from reading back into these members.
 */
namespace Ru.TorvaTro.Nalog.ON_SCHFDOPPOK {
    
    public class Signer {
        
        /// <summary>
        /// Typed as object because which class it holds depends on the element name, resolved by
        /// the attributes on Item.
        /// </summary>
        private object itemField;
        
        private DomainOfAutorization облПолнField;
        
        private SignerStatus статусField;
        
        private string оснПолнField;
        
        private string оснПолнОргField;
        
        /// <summary>
        /// On reading, the element name picks the type: &lt;ИП&gt; yields
        /// SignerIndividualBusinessman, &lt;ФЛ&gt; yields SignerFL and &lt;ЮЛ&gt; yields SignerUL.
        /// On writing, the runtime type of Item picks the element name the other way round, so an
        /// object of any other type cannot be serialized. A null Item writes no element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ИП", typeof(SignerIndividualBusinessman))]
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
        
        /// <summary>
        /// A null string here, as in every string attribute in this file, is left out of the output
        /// rather than written as an empty attribute.
        /// </summary>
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
    /// Differs from SignerIndividualBusinessman only by lacking the СвГосРегИП attribute. On
    /// reading, the two are told apart by the wrapping element name, not by their fields.
    /// </summary>
    public class SignerFL {
        
        private FIO фИОField;
        
        private string иННФЛField;
        
        private string иныеСведField;
        
        /// <summary>
        /// Serialized as a child element, unlike the other members of this class, which are
        /// attributes on the same element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public FIO Fio {
            get {
                return this.фИОField;
            }
            set {
                this.фИОField = value;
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

    public class SignerIndividualBusinessman {
        
        private FIO фИОField;
        
        private string иННФЛField;
        
        private string свГосРегИПField;
        
        private string иныеСведField;
        
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public FIO Fio {
            get {
                return this.фИОField;
            }
            set {
                this.фИОField = value;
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
    /// Reads and writes ИННЮЛ rather than ИННФЛ. Its INN property therefore maps to a different
    /// attribute name than the INN of the other two signer classes, though the C# name is the same.
    /// </summary>
    public class SignerUL {
        
        private FIO фИОField;
        
        private string иННЮЛField;
        
        private string наимОргField;
        
        private string должнField;
        
        private string иныеСведField;
        
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public FIO Fio {
            get {
                return this.фИОField;
            }
            set {
                this.фИОField = value;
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
        
        /// <summary>
        /// The property name FullName maps to НаимОрг, so match fields to the schema by the XML
        /// name rather than the C# name.
        /// </summary>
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

    /// <summary>
    /// Nothing here checks that Идентиф is unique or non-empty. Any such rule has to be enforced by
    /// the code that builds or reads these pairs.
    /// </summary>
    public class TextInfo {
        
        private string идентифField;
        
        private string значенField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("Идентиф")]
        public string Id {
            get {
                return this.идентифField;
            }
            set {
                this.идентифField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Значен")]
        public string Value {
            get {
                return this.значенField;
            }
            set {
                this.значенField = value;
            }
        }
    }
}
