namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_02 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DigitalWarrant {
        
        private string номДоверField;
        
        private string датаВыдДоверField;
        
        private string внНомДоверField;
        
        private string датаВнРегДоверField;
        
        private string идСистХранField;
        
        private string уРЛСистField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомДовер")]
        public string Number {
            get {
                return this.номДоверField;
            }
            set {
                this.номДоверField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаВыдДовер")]
        public string CreateDate {
            get {
                return this.датаВыдДоверField;
            }
            set {
                this.датаВыдДоверField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВнНомДовер")]
        public string InternalNumber {
            get {
                return this.внНомДоверField;
            }
            set {
                this.внНомДоверField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаВнРегДовер")]
        public string DateInternalRegistration {
            get {
                return this.датаВнРегДоверField;
            }
            set {
                this.датаВнРегДоверField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдСистХран")]
        public string SystemId {
            get {
                return this.идСистХранField;
            }
            set {
                this.идСистХранField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("УРЛСист")]
        public string SystemURL {
            get {
                return this.уРЛСистField;
            }
            set {
                this.уРЛСистField = value;
            }
        }
    }
}
