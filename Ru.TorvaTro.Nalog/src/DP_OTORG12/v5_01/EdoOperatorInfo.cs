/*
 * Holds two groups of XML attributes: details of the sending operator, and an optional information
 * field. Each property setter checks its string before storing it. Both code that builds an object
 * and XmlSerializer, which calls the same setters while reading, get an exception for a bad value.
 * Required values throw ArgumentNullException when null or empty, while optional ones turn empty
 * into null. Each exception names the XML path of the failing attribute.
 */
namespace Ru.TorvaTro.Nalog.DP_OTORG12.v5_01 {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.SerializableAttribute()]
    public partial class EdoOperatorInfo {
        
        /// <summary>
        /// Stays null until OrgName is set; the setter accepts 1 to 1000 characters.
        /// </summary>
        private string orgName=null;
        
        private string inn=null;
        
        private string id=null;

        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string OrgName {
            get {
                return this.orgName;
            }
            set {
				if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("СвУчДокОбор.СвОЭДОтпр.НаимОрг"); 
				if ((value.Length<1) || (value.Length>1000)) throw new System.ArgumentOutOfRangeException("СвУчДокОбор.СвОЭДОтпр.НаимОрг");
                this.orgName = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string Inn {
            get {
                return this.inn;
            }
            set {
				if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("СвУчДокОбор.СвОЭДОтпр.ИННЮЛ"); 
				// Only the length is checked, so any 10-character string passes, for example
				// "12345abcde".
				if (!(value.Length==10)) throw new System.ArgumentOutOfRangeException("СвУчДокОбор.СвОЭДОтпр.ИННЮЛ");
                this.inn = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ИдЭДО")]
        public string Id {
            get {
                return this.id;
            }
            set {
				if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("СвУчДокОбор.СвОЭДОтпр.ИдЭДО"); 
				// Exactly 3 characters are required: "2AB" passes, "2A" throws.
				if (!(value.Length==3)) throw new System.ArgumentOutOfRangeException("СвУчДокОбор.СвОЭДОтпр.ИдЭДО");
                this.id = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.SerializableAttribute()]
    public partial class InfoField {
        
        private string text=null;
        
        private string fileId=null;

        [System.Xml.Serialization.XmlAttributeAttribute("ТекстИнф")]
        public string Text {
            get {
                return this.text;
            }
            set {
				// An empty string is stored as null, so the field can be cleared, and
				// XmlSerializer leaves a null attribute out of the output.
				if (string.IsNullOrEmpty(value)) value=null; else
				if ((value.Length<1) || (value.Length>2000)) throw new System.ArgumentOutOfRangeException("ИнфПол.ТекстИнф");
                this.text = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайлИнфПол")]
        public string FileId {
            get {
                return this.fileId;
            }
            set {
				if (string.IsNullOrEmpty(value)) value=null; else
				if (!(value.Length==36)) throw new System.ArgumentOutOfRangeException("ИнфПол.ИдФайлИнфПол");
                this.fileId = value;
            }
        }
    }
}
