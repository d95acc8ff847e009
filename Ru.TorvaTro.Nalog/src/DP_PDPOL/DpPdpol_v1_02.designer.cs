namespace Ru.TorvaTro.Nalog.DP_PDPOL {
    using System;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Файл", Namespace="", IsNullable=false)]
    public class DP_PDPOL_v1_02 {
        
        private Ru.TorvaTro.Nalog.DP_PDPOL.v1_02.Document документField;
        
        private string идФайлField;
        
        private string версПрогField;

        private Ru.TorvaTro.Nalog.DP_PDPOL.v1_02.FormatVersion версФормField = Ru.TorvaTro.Nalog.DP_PDPOL.v1_02.FormatVersion.Item_1_02;
        
        [System.Xml.Serialization.XmlElementAttribute("Документ")]
        public Ru.TorvaTro.Nalog.DP_PDPOL.v1_02.Document Document {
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
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentNullException("ИдФайл");
                if (value.Length < 1 || value.Length > 150)
                    throw new ArgumentOutOfRangeException("ИдФайл");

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
        public Ru.TorvaTro.Nalog.DP_PDPOL.v1_02.FormatVersion FormatVersion {
            get {
                return this.версФормField;
            }
            set {
                if (value == Ru.TorvaTro.Nalog.DP_PDPOL.v1_02.FormatVersion.none)
                    throw new ArgumentNullException("ВерсФорм");

                this.версФормField = value;
            }
        }
    }
}

namespace Ru.TorvaTro.Nalog.DP_PDPOL.v1_02 {
    using System.Xml.Serialization;
    using System;
    using System.Xml.Schema;
    using System.Xml;
    
    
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
                if (value != Ru.TorvaTro.Nalog.Common.DocumentKND.Item_1115112)
                    throw new ArgumentNullException("Документ.КНД");

                this.кНДField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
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
            set {
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentNullException("ИдУчастЭДО");
                if (value.Length < 4 || value.Length > 46)
                    throw new ArgumentOutOfRangeException("ИдУчастЭДО");

                this.идУчастЭДОField = value;
            }
        }
        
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
