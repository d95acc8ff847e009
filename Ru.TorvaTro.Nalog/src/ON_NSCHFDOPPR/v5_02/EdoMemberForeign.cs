namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_02 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EdoMemberForeign {
        
        private ForeignStatus идСтатField;
        
        private string кодСтрField;
        
        private string наимСтранField;
        
        private string наимField;
        
        private string идентифField;
        
        private string иныеСведField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдСтат")]
        public ForeignStatus ForeignStatus {
            get {
                return this.идСтатField;
            }
            set {
                this.идСтатField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодСтр")]
        public string StateCode {
            get {
                return this.кодСтрField;
            }
            set {
                this.кодСтрField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимСтран")]
        public string StateName {
            get {
                return this.наимСтранField;
            }
            set {
                this.наимСтранField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Наим")]
        public string FullName {
            get {
                return this.наимField;
            }
            set {
                this.наимField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Идентиф")]
        public string Identify {
            get {
                return this.идентифField;
            }
            set {
                this.идентифField = value;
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
}
