namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_02 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class IndividualBusinessmanInfo {
        
        private FIO фИОField;
        
        private string иННФЛField;
        
        private string свГосРегИПField;
        
        private string оГРНИПField;
        
        private string датаОГРНИПField;
        
        private string иныеСведField;
        
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public FIO FIO {
            get {
                return this.фИОField;
            }
            set {
                this.фИОField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
        public string INN {
            get {
                return this.иННФЛField;
            }
            set {
                this.иННФЛField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СвГосРегИП")]
        public string GosRegRekvizits {
            get {
                return this.свГосРегИПField;
            }
            set {
                this.свГосРегИПField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОГРНИП")]
        public string OGRNIP {
            get {
                return this.оГРНИПField;
            }
            set {
                this.оГРНИПField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаОГРНИП")]
        public string DateOGRNIP {
            get {
                return this.датаОГРНИПField;
            }
            set {
                this.датаОГРНИПField = value;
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
