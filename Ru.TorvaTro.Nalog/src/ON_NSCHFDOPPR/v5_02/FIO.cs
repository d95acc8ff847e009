namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_02 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FIO {
        
        private string фамилияField;
        
        private string имяField;
        
        private string отчествоField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("Фамилия")]
        public string LastName {
            get {
                return this.фамилияField;
            }
            set {
                this.фамилияField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Имя")]
        public string FirstName {
            get {
                return this.имяField;
            }
            set {
                this.имяField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Отчество")]
        public string SecondName {
            get {
                return this.отчествоField;
            }
            set {
                this.отчествоField = value;
            }
        }
    }
}
