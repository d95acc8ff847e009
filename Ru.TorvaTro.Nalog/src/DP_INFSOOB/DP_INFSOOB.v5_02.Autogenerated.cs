/*
 * Models an XML file whose root "Файл" follows the same file id, program version and format
 * version rules as the error file, but wraps a document that names an operator, one participant
 * and a signer. Most attribute setters check presence and string length, so building or
 * deserializing an object with a wrong-length Inn, Kpp, Ogrn, date or thumbprint throws at once.
 * The parameter name puts the element name before the attribute, such as "ЮЛ.ИННЮЛ". Only lengths
 * are checked, never the characters. The participant is a person or a company, chosen by element
 * name, and both the participant and the operator may list several certificates.
 */
namespace Ru.TorvaTro.Nalog.DP_INFSOOB {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlRootAttribute("Файл", Namespace="", IsNullable=false)]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DP_INFSOOB_v5_02
    {

        /// <summary>
        /// Null until set; the setter rejects null and "", so once assigned the id can't be
        /// cleared.
        /// </summary>
        private string idFile = null;

        private string programVersion = null;

        /// <summary>
        /// Starts at Item5_02, so a new root already holds an accepted format version.
        /// </summary>
        private Ru.TorvaTro.Nalog.DP_INFSOOB.v5_02.FormatVersion formatVersion = Ru.TorvaTro.Nalog.DP_INFSOOB.v5_02.FormatVersion.Item5_02;

        [System.Xml.Serialization.XmlElementAttribute("Документ")]
        public Ru.TorvaTro.Nalog.DP_INFSOOB.v5_02.Document Document
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttribute("ИдФайл")]
        public string IdFile
        {
            get { return idFile; }
            set {
                // Null and "" both throw ArgumentNullException; lengths 1 to 150 are accepted, 151
                // throws.
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("ИдФайл");
                if (value.Length < 1 || value.Length > 150) throw new System.ArgumentOutOfRangeException("ИдФайл");
                idFile = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("ВерсПрог")]
        public string ProgramVersion
        {
            get { return programVersion; }
            set {
                // Null clears the optional version, but "" is not treated as absent and throws
                // below, unlike Phone, which turns "" into null.
                if (value == null)
                {
                    programVersion = value;
                }
                else {
                    if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("ВерсПрог");
                    if (value.Length < 1 || value.Length > 40) throw new System.ArgumentOutOfRangeException("ВерсПрог");
                    programVersion = value;
                }
            }
        }

        [System.Xml.Serialization.XmlAttribute("ВерсФорм")]
        public Ru.TorvaTro.Nalog.DP_INFSOOB.v5_02.FormatVersion FormatVersion {
            get { return this.formatVersion; }
            set {
                // none is the only rejected value.
                if (value == Ru.TorvaTro.Nalog.DP_INFSOOB.v5_02.FormatVersion.none) throw new System.ArgumentNullException("ВерсФорм");
                this.formatVersion = value;
            }
        }
    }
}
namespace Ru.TorvaTro.Nalog.DP_INFSOOB.v5_02
{

    using System.Xml.Serialization;

    public abstract partial class AbstractEdoMemberInfo
    {
        /// <summary>
        /// Protected constructor: only derived types such as PersonInfo and CompanyInfo are
        /// created, and EdoMemberInfo.Item holds one of them.
        /// </summary>
        protected AbstractEdoMemberInfo()
        {
        }
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class Certificate
    {

        /// <summary>
        /// All four attributes stay null until set. XmlSerializer calls a setter only for an
        /// attribute that is present, so a missing attribute stays null, and the checks apply only
        /// to values that arrive.
        /// </summary>
        private string beginDate = null;

        private string endDate = null;

        private string thumbprint = null;

        private string cert = null;

        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public Ru.TorvaTro.Nalog.Common.PersonName Name
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttribute("ДатаНачСертиф")]
        public string BeginDate
        {
            get
            {
                return beginDate;
            }
            set
            {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("СертифДолжн.ДатаНачСертиф");
                // Exactly 10 characters are required; a 9- or 11-character value throws
                // ArgumentOutOfRangeException. The content isn't parsed, so any ten characters
                // pass.
                if (value.Length != 10) throw new System.ArgumentOutOfRangeException("СертифДолжн.ДатаНачСертиф");
                beginDate = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("ДатаКонСертиф")]
        public string EndDate
        {
            get
            {
                return endDate;
            }
            set
            {
                // Checked like BeginDate only; nothing compares the two dates, so an end that
                // comes before the beginning is still stored.
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("СертифДолжн.ДатаКонСертиф");
                if (value.Length != 10) throw new System.ArgumentOutOfRangeException("СертифДолжн.ДатаКонСертиф");
                endDate = value;
    }
        }

        [System.Xml.Serialization.XmlAttribute("ОтпСертиф")]
        public string Thumbprint {
            get { return thumbprint; }
            set
            {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("СертифДолжн.ОтпСертиф");
                // Exactly 40 characters: 39 or 41 throw, and the characters themselves are not
                // checked.
                if (value.Length != 40) throw new System.ArgumentOutOfRangeException("СертифДолжн.ОтпСертиф");
                thumbprint = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("Сертификат")]
        public string X509Certificate
        {
            get
            {
                return cert;
            }
            set
            {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("СертифДолжн.Сертификат");
                // Accepts 1 to 16000 characters; a 16001-character value throws.
                if (value.Length < 1 || value.Length > 16000) throw new System.ArgumentOutOfRangeException("СертифДолжн.Сертификат");
                cert = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class CompanyInfo : AbstractEdoMemberInfo {

        /// <summary>
        /// Fields stay null until set. Phone is the only attribute here whose setter accepts null
        /// or "".
        /// </summary>
        private string orgName = null;

        private string inn = null;

        private string kpp = null;

        private string ogrn = null;

        private string date = null;

        private string phone = null;

        [System.Xml.Serialization.XmlAttribute("НаимОрг")]
        public string OrgName
        {
            get { return orgName; }
            set {
                // Name of 1 to 1000 characters; "" throws ArgumentNullException rather than the
                // range exception.
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("ЮЛ.НаимОрг");
                if (value.Length < 1 || value.Length > 1000) throw new System.ArgumentOutOfRangeException("ЮЛ.НаимОрг");
                orgName = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("ИННЮЛ")]
        public string Inn {
            get { return inn; }
            set {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("ЮЛ.ИННЮЛ");
                // Exactly 10 characters, so the 12-character value that PersonInfo.Inn requires is
                // rejected here.
                if (value.Length != 10) throw new System.ArgumentOutOfRangeException("ЮЛ.ИННЮЛ");
                inn = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("КПП")]
        public string Kpp {
            get { return kpp; }
            set {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("ЮЛ.КПП");
                // Exactly 9 characters.
                if (value.Length != 9) throw new System.ArgumentOutOfRangeException("ЮЛ.КПП");
                kpp = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("ОГРН")]
        public string Ogrn {
            get { return ogrn; }
            set {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("ЮЛ.ОГРН");
                // Exactly 13 characters, where PersonInfo.Ogrn takes 15.
                if (value.Length != 13) throw new System.ArgumentOutOfRangeException("ЮЛ.ОГРН");
                ogrn = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("ДатаПодклЭДО")]
        public string EdoConnectDate {
            get { return date; }
            set {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("ЮЛ.ДатаПодклЭДО");
                // Exactly 10 characters; the date text is not parsed.
                if (value.Length != 10) throw new System.ArgumentOutOfRangeException("ЮЛ.ДатаПодклЭДО");
                date = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("Тлф")]
        public string Phone {
            get { return phone; }
            set {
                // Null and "" both become null, so an empty Тлф attribute reads as absent and is
                // left out on write. Values of 1 to 20 characters are kept, and 21 throws.
                if (string.IsNullOrEmpty(value)) value = null;
                else if (value.Length < 1 || value.Length > 20) throw new System.ArgumentOutOfRangeException("ЮЛ.Тлф");
                phone = value;
            }
        }

        /// <summary>
        /// Address and ResponsiblePerson are unchecked auto-properties and may stay null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("АдрРФ")]
        public AddressRU Address {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("ФИООтв")]
        public Ru.TorvaTro.Nalog.Common.PersonName ResponsiblePerson {
            get;
            set;
        }
    }
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class Document {

        /// <summary>
        /// Starts at Item_1115109, the only value the setter accepts, so KND is in effect fixed,
        /// and a file with any other КНД fails to deserialize.
        /// </summary>
        private Ru.TorvaTro.Nalog.Common.DocumentKND knd = Ru.TorvaTro.Nalog.Common.DocumentKND.Item_1115109;

        private string taxAuthorityCode = null;

        [System.Xml.Serialization.XmlAttribute("КНД")]
        public Ru.TorvaTro.Nalog.Common.DocumentKND KND {
            get { return knd; }
            set { 
                // Throws ArgumentException here, not the null or range exceptions used by the
                // string setters.
                if(value !=  Ru.TorvaTro.Nalog.Common.DocumentKND.Item_1115109) throw new System.ArgumentException("Документ.КНД");
                knd = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute("КодНО")]
        public string TaxAuthorityCode {
            get {
                return taxAuthorityCode;
            }
            set {
                // Null leaves the code absent. Otherwise it must be exactly 4 characters: 3 or 5
                // characters throw, and "" throws ArgumentNullException.
                if (value == null) taxAuthorityCode = value;
                else {
                    if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("КодНО");
                    if (value.Length != 4) throw new System.ArgumentOutOfRangeException("КодНО");
                    taxAuthorityCode = value;
                }
            }
        }

        /// <summary>
        /// Operator, participant and signer are plain auto-properties; Document doesn't check that
        /// they are present.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ОперЭДО")]
        public EdoOperatorInfo EdoOperatorInfo {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("УчастЭДО")]
        public EdoMemberInfo EdoMemberInfo {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("Подписант")]
        public Signer Signer {
            get;
            set;
        }
    }
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EdoMemberInfo {

        /// <summary>
        /// Null until set; the setter rejects both null and "".
        /// </summary>
        private string id = null;

        [System.Xml.Serialization.XmlAttribute("ИдУчастЭДО")]
        public string Id {
            get { return id; }
            set {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("ИдУчастЭДО");
                // Accepts 4 to 46 characters; a 3-character value, the length EdoOperatorInfo.Id
                // requires, is rejected here.
                if (value.Length < 4 || value.Length > 46) throw new System.ArgumentOutOfRangeException("ИдУчастЭДО");
                id = value;
            }
        }

        /// <summary>
        /// Two element names map one property to two types. On read, "ИП" yields a PersonInfo and
        /// "ЮЛ" a CompanyInfo. On write, the runtime type of Item picks the element name, so
        /// another derived type can't be written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ИП", typeof(PersonInfo))]
        [System.Xml.Serialization.XmlElementAttribute("ЮЛ", typeof(CompanyInfo))]
        public AbstractEdoMemberInfo Item {
            get;
            set;
        }

        /// <summary>
        /// With no XmlArray attribute, each certificate is its own repeated "СертифДолжн" element
        /// directly under the participant, not inside a wrapper element; a null array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("СертифДолжн")]
        public Certificate[] Certificates {
            get;
            set;
        }
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class EdoOperatorInfo
    {

        /// <summary>
        /// All five attributes are required by their setters and stay null until assigned or read.
        /// </summary>
        private string orgName = null;

        private string inn = null;

        private string kpp = null;

        private string ogrn = null;

        private string id = null;

        [System.Xml.Serialization.XmlAttribute("НаимОрг")]
        public string OrgName
        {
            get { return orgName; }
            set
            {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("ОперЭДО.НаимОрг");
                if (value.Length < 1 || value.Length > 1000) throw new System.ArgumentOutOfRangeException("ОперЭДО.НаимОрг");
                orgName = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("ИННЮЛ")]
        public string Inn
        {
            get { return inn; }
            set
            {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("ОперЭДО.ИННЮЛ");
                // Same 10, 9 and 13 length rules as CompanyInfo. The "ОперЭДО." prefix in the
                // exception names tells an operator failure apart from a participant one.
                if (value.Length != 10) throw new System.ArgumentOutOfRangeException("ОперЭДО.ИННЮЛ");
                inn = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("КПП")]
        public string Kpp
        {
            get { return kpp; }
            set
            {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("ОперЭДО.КПП");
                if (value.Length != 9) throw new System.ArgumentOutOfRangeException("ОперЭДО.КПП");
                kpp = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("ОГРН")]
        public string Ogrn
        {
            get { return ogrn; }
            set
            {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("ОперЭДО.ОГРН");
                if (value.Length != 13) throw new System.ArgumentOutOfRangeException("ОперЭДО.ОГРН");
                ogrn = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("ИдОперЭДО")]
        public string Id {
            get { return id; }
            set {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("ОперЭДО.ИдОперЭДО");
                // Exactly 3 characters; a 4-character value, valid for EdoMemberInfo.Id, throws
                // here.
                if (value.Length != 3) throw new System.ArgumentOutOfRangeException("ОперЭДО.ИдОперЭДО");
                id = value;
            }
        }

        /// <summary>
        /// Repeated "СертифДолжн" elements directly under the operator element, like the
        /// participant's list.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("СертифДолжн")]
        public Certificate[] Certificates {
            get;
            set;
        }
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class PersonInfo : AbstractEdoMemberInfo {

        /// <summary>
        /// There is no name attribute; the person's name comes from the ФИО element.
        /// </summary>
        private string inn = null;

        private string ogrn = null;

        private string date = null;

        private string phone = null;

        [System.Xml.Serialization.XmlAttribute("ИННФЛ")]
        public string Inn {
            get { return inn; }
            set {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("ИП.ИННФЛ");
                // Exactly 12 characters, where CompanyInfo.Inn takes 10.
                if (value.Length != 12) throw new System.ArgumentOutOfRangeException("ИП.ИННФЛ");
                inn = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("ОГРНИП")]
        public string Ogrn {
            get { return ogrn; }
            set {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("ИП.ОГРНИП");
                // Exactly 15 characters.
                if (value.Length != 15) throw new System.ArgumentOutOfRangeException("ИП.ОГРНИП");
                ogrn = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("ДатаПодклЭДО")]
        public string EdoConnectDate {
            get { return date; }
            set {
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("ИП.ДатаПодклЭДО");
                if (value.Length != 10) throw new System.ArgumentOutOfRangeException("ИП.ДатаПодклЭДО");
                date = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("Тлф")]
        public string Phone {
            get { return phone; }
            set {
                // Null and "" become null and the attribute is left out; values of 1 to 20
                // characters are kept, and 21 throws.
                if (string.IsNullOrEmpty(value)) value = null;
                else if (value.Length < 1 || value.Length > 20) throw new System.ArgumentOutOfRangeException("ИП.Тлф");
                phone = value;
            }
        }

        /// <summary>
        /// Address and PersonName are unchecked and may stay null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("АдрРФ")]
        public AddressRU Address {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public Ru.TorvaTro.Nalog.Common.PersonName PersonName {
            get;
            set;
        }
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class Signer {

        private string title = null;

        [System.Xml.Serialization.XmlAttribute("Должность")]
        public string Title {
            get { return title; }
            set {
                // Title of 1 to 1000 characters; "" throws ArgumentNullException.
                if (string.IsNullOrEmpty(value)) throw new System.ArgumentNullException("Подписант.Должность");
                if (value.Length < 1 || value.Length > 1000) throw new System.ArgumentOutOfRangeException("Подписант.Должность");
                title = value;
            }
        }

        /// <summary>
        /// The name element is not checked and may be null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public Ru.TorvaTro.Nalog.Common.PersonName PersonName {
            get;
            set;
        }
    }
}
