namespace Ru.TorvaTro.Nalog.DP_PDOTPR {
    using System;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Файл", Namespace="", IsNullable=false)]
    public class DP_PDOTPR_v1_02 {
        
        private Ru.TorvaTro.Nalog.DP_PDOTPR.v1_02.Document документField;
        
        private string идФайлField;
        
        private string версПрогField;

        private Ru.TorvaTro.Nalog.DP_PDOTPR.v1_02.FormatVersion версФормField = Ru.TorvaTro.Nalog.DP_PDOTPR.v1_02.FormatVersion.Item_1_02;
        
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
        public Ru.TorvaTro.Nalog.DP_PDOTPR.v1_02.FormatVersion FormatVersion {
            get {
                return this.версФормField;
            }
            set {
                if (value == Ru.TorvaTro.Nalog.DP_PDOTPR.v1_02.FormatVersion.none)
                    throw new ArgumentNullException("ВерсФорм");

                this.версФормField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Документ")]
        public Ru.TorvaTro.Nalog.DP_PDOTPR.v1_02.Document Document {
            get {
                return this.документField;
            }
            set {
                this.документField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Файл", Namespace="", IsNullable=false)]
    public class DP_PDOTPR_v1_03 {
        
        private Ru.TorvaTro.Nalog.DP_PDOTPR.v1_03.Document документField;
        
        private string идФайлField;
        
        private string версПрогField;

        private Ru.TorvaTro.Nalog.DP_PDOTPR.v1_03.FormatVersion версФормField = Ru.TorvaTro.Nalog.DP_PDOTPR.v1_03.FormatVersion.Item103;
        
        [System.Xml.Serialization.XmlElementAttribute("Документ")]
        public Ru.TorvaTro.Nalog.DP_PDOTPR.v1_03.Document Document {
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
        public Ru.TorvaTro.Nalog.DP_PDOTPR.v1_03.FormatVersion FormatVersion {
            get {
                return this.версФормField;
            }
            set {
                if (value == Ru.TorvaTro.Nalog.DP_PDOTPR.v1_03.FormatVersion.none)
                    throw new ArgumentNullException("ВерсФорм");

                this.версФормField = value;
            }
        }
    }
}

namespace Ru.TorvaTro.Nalog.DP_PDOTPR.v1_03 {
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
    
    public class ConfirmInfo {
        
        private SendFileInfo сведОтпрФайлField;
        
        private string sendDate;
        
        private string sendTime;
        
        [System.Xml.Serialization.XmlElementAttribute("СведОтпрФайл")]
        public SendFileInfo SendFileInfo {
            get {
                return this.сведОтпрФайлField;
            }
            set {
                this.сведОтпрФайлField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаОтпр")]
        public string SendDate {
            get {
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
        public string SendTime {
            get {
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
}
