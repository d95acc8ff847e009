namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_02 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EdoMember {
        
        private EdoMemeberInfo идСвField;
        
        private Address адресField;
        
        private BankInfo банкРеквField;
        
        private Contact контактField;
        
        private string оКПОField;
        
        private string кодОПФField;
        
        private string полнНаимОПФField;
        
        private string структПодрField;
        
        private string инфДляУчастField;
        
        private string сокрНаимField;
        
        [System.Xml.Serialization.XmlElementAttribute("ИдСв")]
        public EdoMemeberInfo MemberIndentityInfo {
            get {
                return this.идСвField;
            }
            set {
                this.идСвField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Адрес")]
        public Address Address {
            get {
                return this.адресField;
            }
            set {
                this.адресField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("БанкРекв")]
        public BankInfo BankInfo {
            get {
                return this.банкРеквField;
            }
            set {
                this.банкРеквField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Контакт")]
        public Contact Contact {
            get {
                return this.контактField;
            }
            set {
                this.контактField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОКПО")]
        public string OKPO {
            get {
                return this.оКПОField;
            }
            set {
                this.оКПОField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодОПФ")]
        public string CodeOPF {
            get {
                return this.кодОПФField;
            }
            set {
                this.кодОПФField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ПолнНаимОПФ")]
        public string FullNameOPF {
            get {
                return this.полнНаимОПФField;
            }
            set {
                this.полнНаимОПФField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СтруктПодр")]
        public string Subdivision {
            get {
                return this.структПодрField;
            }
            set {
                this.структПодрField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИнфДляУчаст")]
        public string InfoForEdoMember {
            get {
                return this.инфДляУчастField;
            }
            set {
                this.инфДляУчастField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СокрНаим")]
        public string ShortName {
            get {
                return this.сокрНаимField;
            }
            set {
                this.сокрНаимField = value;
            }
        }
    }
}
