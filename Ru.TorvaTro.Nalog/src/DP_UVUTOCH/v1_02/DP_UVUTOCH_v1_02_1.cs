/*
 * Defines the XML-serializable model of a document that names a participant twice, as УчастЭДО and
 * ОтпрДок, and carries a fixed КНД attribute. Each participant has an Id attribute and one Item
 * element. The XmlSerializer picks the Item's element name, ЮЛ or ИП, from the runtime type of
 * Item, and when reading it uses that name to choose which class to create. The setters validate
 * on assignment, so bad values fail both when code builds a document and when the serializer fills
 * one from XML.
 */
namespace Ru.TorvaTro.Nalog.DP_UVUTOCH.v1_02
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
        public AbstractEdoMemberInfo Item { get; set; }
        
        private string id = null;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдУчастЭДО")]
        public string Id {
            get {
                return this.id;
            }
            set {
                // Null and empty are rejected before the length test, so the range check only sees
                // non-empty strings: a 3-character value throws, and 4 through 46 characters are
                // stored.
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("ИдУчастЭДО");
                if (value.Length < 4 || value.Length > 46) throw new System.ArgumentOutOfRangeException("ИдУчастЭДО");
                this.id = value;
            }
        }
    }
    
    /// <remarks/>
    public abstract class AbstractEdoMemberInfo {
        /// <summary>
        /// Instances only come from derived classes; the serializer creates the class mapped to the
        /// element name it reads, for example PersonInfo for ИП.
        /// </summary>
        protected AbstractEdoMemberInfo() { }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PersonInfo : AbstractEdoMemberInfo {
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
                // Exactly 12 characters are accepted, and only the length is tested, so any 12
                // characters pass.
                if (value.Length != 12) throw new System.ArgumentOutOfRangeException("УчастЭДОТип.ИННФЛ");
                this.inn = value;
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
        /// Starts at the only value the setter accepts, so a new Document serializes with a valid
        /// КНД without anyone setting it.
        /// </summary>
        private DocumentKND knd = DocumentKND.Item_1115113;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КНД")]
        public DocumentKND KND {
            get {
                return this.knd;
            }
            set {
                // Any other enum value throws, so this attribute acts as a constant for this
                // format, and reading XML with a different КНД makes deserialization fail.
                if (value != DocumentKND.Item_1115113) throw new System.ArgumentNullException("Документ.КНД");
                this.knd = value;
            }
        }
    }
}
