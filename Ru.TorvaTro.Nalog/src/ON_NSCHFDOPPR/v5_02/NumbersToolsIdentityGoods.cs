namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_02 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class NumbersToolsIdentityGoods {
        
        private string[] itemsField;
        
        private IdentityGoodsChoiceType[] itemsElementNameField;
        
        private string идентТрансУпакField;
        
        private string колВедМаркField;
        
        private string прПартМаркField;
        
        [System.Xml.Serialization.XmlElementAttribute("КИЗ", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("НомУпак", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public IdentityGoodsChoiceType[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдентТрансУпак")]
        public string IdTransportPack {
            get {
                return this.идентТрансУпакField;
            }
            set {
                this.идентТрансУпакField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КолВедМарк", DataType="integer")]
        public string CountMarkedGoods {
            get {
                return this.колВедМаркField;
            }
            set {
                this.колВедМаркField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ПрПартМарк")]
        public string ProductionBatchCode {
            get {
                return this.прПартМаркField;
            }
            set {
                this.прПартМаркField = value;
            }
        }
    }
}
