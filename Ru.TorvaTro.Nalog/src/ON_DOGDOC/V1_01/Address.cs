namespace Ru.TorvaTro.Nalog.ON_DOGDOC.V1_01 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Address {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("АдрИнф", typeof(AddressInfo))]
        [System.Xml.Serialization.XmlElementAttribute("АдрКЛАДР", typeof(RussianAddressInKLADR))]
        [System.Xml.Serialization.XmlElementAttribute("АдрФИАС", typeof(AddressFIAS))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
