namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_02 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NumberOfAddressElement {
        
        private string типField;
        
        private string номерField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("Тип")]
        public string Type {
            get {
                return this.типField;
            }
            set {
                this.типField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Номер")]
        public string Number {
            get {
                return this.номерField;
            }
            set {
                this.номерField = value;
            }
        }
    }
}
