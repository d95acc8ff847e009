namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_02 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class Document {
        
        private SFaktInfo свСчФактField;
        
        private SFaktTableInfo таблСчФактField;
        
        private Action свПродПерField;
        
        private Signer[] подписантField;
        
        private DocRekvizits оснДоверОргСостField;
        
        private KND кНДField;
        
        private string уИДField;
        
        private DocFunction функцияField;
        
        private string поФактХЖField;
        
        private string наимДокОпрField;
        
        private string датаИнфПрField;
        
        private string времИнфПрField;
        
        private string наимЭконСубСостField;
        
        private string соглСтрДопИнфField;

        [System.Xml.Serialization.XmlElementAttribute("СвСчФакт")]
        public SFaktInfo SFaktInfo {
            get {
                return this.свСчФактField;
            }
            set {
                this.свСчФактField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ТаблСчФакт")]
        public SFaktTableInfo SFaktTableInfo {
            get {
                return this.таблСчФактField;
            }
            set {
                this.таблСчФактField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("СвПродПер")]
        public Action Action {
            get {
                return this.свПродПерField;
            }
            set {
                this.свПродПерField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Подписант")]
        public Signer[] Signers {
            get {
                return this.подписантField;
            }
            set {
                this.подписантField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ОснДоверОргСост")]
        public DocRekvizits TitleDocumentCreateSFakt {
            get {
                return this.оснДоверОргСостField;
            }
            set {
                this.оснДоверОргСостField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КНД")]
        public KND KND {
            get {
                return this.кНДField;
            }
            set {
                this.кНДField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("УИД")]
        public string UID {
            get {
                return this.уИДField;
            }
            set {
                this.уИДField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Функция")]
        public DocFunction Fuction {
            get {
                return this.функцияField;
            }
            set {
                this.функцияField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ПоФактХЖ")]
        public string DocName {
            get {
                return this.поФактХЖField;
            }
            set {
                this.поФактХЖField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимДокОпр")]
        public string PrimaryDocName {
            get {
                return this.наимДокОпрField;
            }
            set {
                this.наимДокОпрField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаИнфПр")]
        public string SfaktCreateDate {
            get {
                return this.датаИнфПрField;
            }
            set {
                this.датаИнфПрField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВремИнфПр")]
        public string SfaktCreateTime {
            get {
                return this.времИнфПрField;
            }
            set {
                this.времИнфПрField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимЭконСубСост")]
        public string OrgNameSfaktCreator {
            get {
                return this.наимЭконСубСостField;
            }
            set {
                this.наимЭконСубСостField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СоглСтрДопИнф")]
        public string ConfirmedAdditionalFields {
            get {
                return this.соглСтрДопИнфField;
            }
            set {
                this.соглСтрДопИнфField = value;
            }
        }
    }
}
