/*
 * Models an XML file whose root element "Файл" carries a file id, a program version and a format
 * version as attributes and wraps one "Документ" element. XmlSerializer maps each class to
 * elements and attributes through the attributes on its properties. Only the root's attribute
 * setters validate their input. XmlSerializer runs those setters while it deserializes, so a bad
 * value stops reading with an exception whose parameter name is the XML attribute name. The
 * document holds operator, error, sender, recipient and signer elements, and the company part
 * holds three attributes, all stored without checks.
 */
namespace Ru.TorvaTro.Nalog.DP_ERROR {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlRootAttribute("Файл", Namespace="", IsNullable=false)]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DP_ERROR_v1_01 {

        /// <summary>
        /// Stays null until the setter accepts a value, so a new instance has no file id; the
        /// setter rejects null, so once assigned it can't be cleared.
        /// </summary>
        private string idFile = null;

        /// <summary>
        /// Optional: null means the attribute is left out when XmlSerializer writes the root.
        /// </summary>
        private string programVersion = null;

        /// <summary>
        /// Starts at Item101, so a new object already has a format version the setter would accept.
        /// </summary>
        private Ru.TorvaTro.Nalog.DP_ERROR.v1_01.FormatVersion formatVersion = Ru.TorvaTro.Nalog.DP_ERROR.v1_01.FormatVersion.Item101;

        [System.Xml.Serialization.XmlElementAttribute("Документ")]
        public Ru.TorvaTro.Nalog.DP_ERROR.v1_01.Document Document {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttribute("ИдФайл")]
        public string IdFile {
            get { return idFile; }
            set {
                // Null and "" both raise ArgumentNullException, so an empty attribute in the input
                // fails the same way as assigning null.
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("ИдФайл");
                // Upper bound is 150 characters: a 150-character id is stored, a 151-character one
                // throws.
                if (value.Length < 1 || value.Length > 150) throw new System.ArgumentOutOfRangeException("ИдФайл");
                idFile = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("ВерсПрог")]
        public string ProgramVersion {
            get { return programVersion; }
            set {
                // Assigning null is the only way to clear the version; "" is not treated as absent
                // and throws below.
                if (value == null)
                {
                    programVersion = value;
                }
                else
                {
                    if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("ВерсПрог");
                    // Accepts 1 to 40 characters, e.g. "2.1" (3 characters) passes, while 41
                    // characters throw.
                    if (value.Length < 1 || value.Length > 40) throw new System.ArgumentOutOfRangeException("ВерсПрог");
                    programVersion = value;
                }
            }
        }

        [System.Xml.Serialization.XmlAttribute("ВерсФорм")]
        public Ru.TorvaTro.Nalog.DP_ERROR.v1_01.FormatVersion FormatVersion
        {
            get { return this.formatVersion; }
            set {
                // none is the only rejected member; every other FormatVersion value is stored.
                if (value == Ru.TorvaTro.Nalog.DP_ERROR.v1_01.FormatVersion.none) throw new System.ArgumentNullException("ВерсФорм");
                this.formatVersion = value;
            }
        }
    }
}
namespace Ru.TorvaTro.Nalog.DP_ERROR.v1_01 {

    using System.Xml.Serialization;

    public abstract partial class AbstractContragentInfo
    {
        /// <summary>
        /// Protected, so only derived classes such as CompanyInfo can be created.
        /// </summary>
        protected AbstractContragentInfo()
        {
        }
    }

    public partial class CompanyInfo : AbstractContragentInfo
    {

        /// <summary>
        /// Unlike the root's attributes, these three have no checks: null, "" or any length is
        /// stored as given.
        /// </summary>
        private string наимОргField;

        private string иННЮЛField;

        private string кППField;

        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string OrgName
        {
            get
            {
                return this.наимОргField;
            }
            set
            {
                this.наимОргField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string Inn
        {
            get
            {
                return this.иННЮЛField;
            }
            set
            {
                this.иННЮЛField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("КПП")]
        public string Kpp
        {
            get
            {
                return this.кППField;
            }
            set
            {
                this.кППField = value;
            }
        }
    }
    public partial class Document {

        /// <summary>
        /// The five parts are plain fields with no checks, so any of them may stay null and is then
        /// left out on write.
        /// </summary>
        private EdoOperatorInfo оперЭДОField;

        private ErrorInfo сведПодтвField;

        private EdoMemberInfo свОтпрДокField;

        private EdoMemberInfo свПолДокField;

        private Signer подписантField;

        [System.Xml.Serialization.XmlElementAttribute("ОперЭДО")]
        public EdoOperatorInfo EdoOperatorInfo
        {
            get
            {
                return this.оперЭДОField;
            }
            set
            {
                this.оперЭДОField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("СведОшибка")]
        public ErrorInfo ErrorInfo
        {
            get
            {
                return this.сведПодтвField;
            }
            set
            {
                this.сведПодтвField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("СвОтпрДок")]
        public EdoMemberInfo SenderInfo
        {
            get
            {
                return this.свОтпрДокField;
            }
            set
            {
                this.свОтпрДокField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("СвПолДок")]
        public EdoMemberInfo RecipientInfo
        {
            get
            {
                return this.свПолДокField;
            }
            set
            {
                this.свПолДокField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Подписант")]
        public Signer Signer
        {
            get
            {
                return this.подписантField;
            }
            set
            {
                this.подписантField = value;
            }
        }
    }
}
