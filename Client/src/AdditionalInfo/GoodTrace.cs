namespace Client.AdditionalInfo {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://edo.torvatro.ru/")]
    public class GoodTrace {
        
        private string rnptField;
        
        private string unitCodeField;
        
        private decimal quantityField;
        
        public string Rnpt {
            get {
                return this.rnptField;
            }
            set {
                this.rnptField = value;
            }
        }
        
        public string UnitCode {
            get {
                return this.unitCodeField;
            }
            set {
                this.unitCodeField = value;
            }
        }
        
        public decimal Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
    }
}
