namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_02 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DocRekvizits {
        
        private IdentityRekvizitsDocCreator[] реквИдРекСостField;
        
        private string реквНаимДокField;
        
        private string реквНомерДокField;
        
        private string реквДатаДокField;
        
        private string реквИдФайлДокField;
        
        private string реквИдДокField;
        
        private string рИдСистХранДField;
        
        private string реквУРЛСистДокField;
        
        private string реквДопСведДокField;
        
        [System.Xml.Serialization.XmlElementAttribute("РеквИдРекСост")]
        public IdentityRekvizitsDocCreator[] IdentityRekvizitsDocCreators {
            get {
                return this.реквИдРекСостField;
            }
            set {
                this.реквИдРекСостField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("РеквНаимДок")]
        public string Name {
            get {
                return this.реквНаимДокField;
            }
            set {
                this.реквНаимДокField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("РеквНомерДок")]
        public string Number {
            get {
                return this.реквНомерДокField;
            }
            set {
                this.реквНомерДокField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("РеквДатаДок")]
        public string Date {
            get {
                return this.реквДатаДокField;
            }
            set {
                this.реквДатаДокField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("РеквИдФайлДок")]
        public string FirstDocId {
            get {
                return this.реквИдФайлДокField;
            }
            set {
                this.реквИдФайлДокField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("РеквИдДок")]
        public string DocId {
            get {
                return this.реквИдДокField;
            }
            set {
                this.реквИдДокField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("РИдСистХранД")]
        public string InfoSystemId {
            get {
                return this.рИдСистХранДField;
            }
            set {
                this.рИдСистХранДField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("РеквУРЛСистДок")]
        public string InfoSystemURL {
            get {
                return this.реквУРЛСистДокField;
            }
            set {
                this.реквУРЛСистДокField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("РеквДопСведДок")]
        public string OtherInfo {
            get {
                return this.реквДопСведДокField;
            }
            set {
                this.реквДопСведДокField = value;
            }
        }
    }
}
