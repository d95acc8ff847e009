namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_02 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class IndividualShipper {
        
        private DocRekvizits оснДоверФЛField;
        
        private FIO фИОField;
        
        private string иННФЛПерField;
        
        private string иныеСведField;
        
        [System.Xml.Serialization.XmlElementAttribute("ОснДоверФЛ")]
        public DocRekvizits Warrant {
            get {
                return this.оснДоверФЛField;
            }
            set {
                this.оснДоверФЛField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public FIO FIO {
            get {
                return this.фИОField;
            }
            set {
                this.фИОField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛПер")]
        public string INN {
            get {
                return this.иННФЛПерField;
            }
            set {
                this.иННФЛПерField = value;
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
