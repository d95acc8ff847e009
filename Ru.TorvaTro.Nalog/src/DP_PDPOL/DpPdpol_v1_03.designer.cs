namespace Ru.TorvaTro.Nalog.DP_PDPOL {
    using System;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Файл", Namespace="", IsNullable=false)]
    public class DP_PDPOL_v1_03 {
        
        private Ru.TorvaTro.Nalog.DP_PDPOL.v1_03.Document документField;
        
        private string идФайлField;
        
        private string версПрогField;

        private Ru.TorvaTro.Nalog.DP_PDPOL.v1_03.FormatVersion версФормField = Ru.TorvaTro.Nalog.DP_PDPOL.v1_03.FormatVersion.Item103;
        
        [System.Xml.Serialization.XmlElementAttribute("Документ")]
        public Ru.TorvaTro.Nalog.DP_PDPOL.v1_03.Document Document {
            get {
                return this.документField;
            }
            set {
                this.документField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайл")]
        public string IdFile {
            get {
                return this.идФайлField;
            }
            set {
                this.идФайлField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВерсПрог")]
        public string ProgramVersion {
            get {
                return this.версПрогField;
            }
            set {
                if (value == null) {
                    this.версПрогField = value;
                    return;
                }

                if (string.IsNullOrEmpty(value))
                    throw new ArgumentNullException("ВерсПрог");
                if (value.Length < 1 || value.Length > 40)
                    throw new ArgumentOutOfRangeException("ВерсПрог");

                this.версПрогField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ВерсФорм")]
        public Ru.TorvaTro.Nalog.DP_PDPOL.v1_03.FormatVersion FormatVersion {
            get {
                return this.версФормField;
            }
            set {
                if (value == Ru.TorvaTro.Nalog.DP_PDPOL.v1_03.FormatVersion.none)
                    throw new ArgumentNullException("ВерсФорм");

                this.версФормField = value;
            }
        }
    }
}

namespace Ru.TorvaTro.Nalog.DP_PDPOL.v1_03 {
    using System.Xml.Serialization;
    using System;
    
    public abstract class AbstractContragentInfo {
        protected AbstractContragentInfo() {
        }
    }
    
    public class CompanyInfo : AbstractContragentInfo {
        
        private string наимОргField;
        
        private string иННЮЛField;
        
        private string кППField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string OrgName {
            get {
                return this.наимОргField;
            }
            set {
                this.наимОргField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string Inn {
            get {
                return this.иННЮЛField;
            }
            set {
                this.иННЮЛField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КПП")]
        public string Kpp {
            get {
                return this.кППField;
            }
            set {
                this.кППField = value;
            }
        }
    }
    
    public class EdoOperatorInfo {
        
        private string наимОргField;
        
        private string иННЮЛField;
        
        private string идОперЭДОField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string OrgName {
            get {
                return this.наимОргField;
            }
            set {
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
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentNullException("ОперЭДО.ИдОперЭДО");
                if (value.Length != 3)
                    throw new ArgumentOutOfRangeException("ОперЭДО.ИдОперЭДО");

                this.идОперЭДОField = value;
            }
        }
    }
    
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
    
    public class ForeignCompany : AbstractContragentInfo {
        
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
    
    public class ConfirmInfo
    {
        private string sendDate;
        private string sendTime;

        [System.Xml.Serialization.XmlElementAttribute("СведПолФайл")]
        public SendFileInfo SendFileInfo
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СведОтпрФайл")]
        public SendFileInfo SendFileInfo1
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаОтпр")]
        public string SendDate
        {
            get
            {
	            return this.sendDate;
			}
	        set {
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentNullException("Документ.СведПодтв.ДатаОтпр");
                if (value.Length != 10)
                    throw new ArgumentOutOfRangeException("Документ.СведПодтв.ДатаОтпр");
                this.sendDate = value;
	        }
	    }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВремяОтпр")]
        public string SendTime
        {
            get
            {
                return this.sendTime;
            }
            set {
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentNullException("Документ.СведПодтв.ВремяОтпр");
                if (value.Length != 8)
                    throw new ArgumentOutOfRangeException("Документ.СведПодтв.ВремяОтпр");
                this.sendTime = value;
            }
        }
    }
    
    public class EdoMemberInfo {
        
        private AbstractContragentInfo itemField;
        
        private ItemChoiceType itemElementNameField;
        
        private string идУчастЭДОField;
        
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
        
        private Ru.TorvaTro.Nalog.Common.DocumentKND кНДField = Ru.TorvaTro.Nalog.Common.DocumentKND.Item_1115112;
        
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
                if (value != Ru.TorvaTro.Nalog.Common.DocumentKND.Item_1115112)
                    throw new ArgumentNullException("Документ.КНД");

                this.кНДField = value;
            }
        }
    }
}
