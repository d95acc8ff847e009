namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_02 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class GoodTraceability {
        
        private string номТовПрослежField;
        
        private string едИзмПрослежField;
        
        private string наимЕдИзмПрослежField;
        
        private decimal колВЕдПрослежField;
        
        private string стТовБезНДСПрослежField;
        
        private string допИнфПрослежField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомТовПрослеж")]
        public string Number {
            get {
                return this.номТовПрослежField;
            }
            set {
                this.номТовПрослежField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ЕдИзмПрослеж")]
        public string Unit {
            get {
                return this.едИзмПрослежField;
            }
            set {
                this.едИзмПрослежField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимЕдИзмПрослеж")]
        public string UnitName {
            get {
                return this.наимЕдИзмПрослежField;
            }
            set {
                this.наимЕдИзмПрослежField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КолВЕдПрослеж")]
        public decimal Count {
            get {
                return this.колВЕдПрослежField;
            }
            set {
                this.колВЕдПрослежField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СтТовБезНДСПрослеж", DataType="integer")]
        public string SummWithoutVAL {
            get {
                return this.стТовБезНДСПрослежField;
            }
            set {
                this.стТовБезНДСПрослежField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДопИнфПрослеж")]
        public string OtherInfo {
            get {
                return this.допИнфПрослежField;
            }
            set {
                this.допИнфПрослежField = value;
            }
        }
    }
}
