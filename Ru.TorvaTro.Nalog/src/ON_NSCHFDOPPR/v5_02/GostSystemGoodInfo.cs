namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_02 {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class GostSystemGoodInfo {
        
        private string[] идНомУчетЕдField;
        
        private string наимГосСистField;
        
        private string учетЕдField;
        
        private string инаяИнфField;
        
        [System.Xml.Serialization.XmlElementAttribute("ИдНомУчетЕд")]
        public string[] UnitIdentityNumber {
            get {
                return this.идНомУчетЕдField;
            }
            set {
                this.идНомУчетЕдField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимГосСист")]
        public string SystemName {
            get {
                return this.наимГосСистField;
            }
            set {
                this.наимГосСистField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("УчетЕд")]
        public string Unit {
            get {
                return this.учетЕдField;
            }
            set {
                this.учетЕдField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИнаяИнф")]
        public string OtherInfo {
            get {
                return this.инаяИнфField;
            }
            set {
                this.инаяИнфField = value;
            }
        }
    }
}
