namespace Ru.TorvaTro.Nalog.ON_AKTREZRABZ.V1_00 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TextInfo {
        
        private string _identify;
        
        private string _value;
        
        [System.Xml.Serialization.XmlAttributeAttribute("Идентиф")]
        public string Identify {
            get {
                return this._identify;
            }
            set {
                this._identify = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Значение")]
        public string Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
    }
    
}
