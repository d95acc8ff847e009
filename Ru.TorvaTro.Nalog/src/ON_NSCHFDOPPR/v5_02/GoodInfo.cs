namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_02 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class GoodInfo {
        
        private CustomsDeclaration[] свДТField;
        
        private AdditionalInfoAboutGood допСведТовField;
        
        private SummExcise акцизField;
        
        private SummVAL сумНалField;
        
        private TextInfo[] инфПолФХЖ2Field;
        
        private string номСтрField;
        
        private string наимТовField;
        
        private string оКЕИ_ТовField;
        
        private string наимЕдИзмField;
        
        private decimal колТовField;

        private bool колТовFieldSpecified;

        private decimal ценаТовField;

        private bool ценаТовFieldSpecified;

        private decimal стТовБезНДСField;

        private bool стТовБезНДСFieldSpecified;
        
        private TaxRate налСтField;
        
        private decimal стТовУчНалField;

        private bool стТовУчНалFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("СвДТ")]
        public CustomsDeclaration[] CustomsDeclarations {
            get {
                return this.свДТField;
            }
            set {
                this.свДТField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ДопСведТов")]
        public AdditionalInfoAboutGood AdditionalInfoAboutGood {
            get {
                return this.допСведТовField;
            }
            set {
                this.допСведТовField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Акциз")]
        public SummExcise Excise {
            get {
                return this.акцизField;
            }
            set {
                this.акцизField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("СумНал")]
        public SummVAL SummVAL {
            get {
                return this.сумНалField;
            }
            set {
                this.сумНалField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ИнфПолФХЖ2")]
        public TextInfo[] AdditionalInfoAboutAction2 {
            get {
                return this.инфПолФХЖ2Field;
            }
            set {
                this.инфПолФХЖ2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомСтр", DataType="integer")]
        public string RowNumber {
            get {
                return this.номСтрField;
            }
            set {
                this.номСтрField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимТов")]
        public string GoodName {
            get {
                return this.наимТовField;
            }
            set {
                this.наимТовField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОКЕИ_Тов")]
        public string OKEI {
            get {
                return this.оКЕИ_ТовField;
            }
            set {
                this.оКЕИ_ТовField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимЕдИзм")]
        public string UnitName {
            get {
                return this.наимЕдИзмField;
            }
            set {
                this.наимЕдИзмField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КолТов")]
        public decimal Count {
            get {
                return this.колТовField;
            }
            set {
                this.колТовField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CountSpecified {
            get {
                return this.колТовFieldSpecified;
            }
            set {
                this.колТовFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ЦенаТов")]
        public decimal Price {
            get {
                return this.ценаТовField;
            }
            set {
                this.ценаТовField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceSpecified {
            get {
                return this.ценаТовFieldSpecified;
            }
            set {
                this.ценаТовFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СтТовБезНДС")]
        public decimal SummWithoutVAL {
            get {
                return this.стТовБезНДСField;
            }
            set {
                this.стТовБезНДСField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummWithoutVALSpecified {
            get {
                return this.стТовБезНДСFieldSpecified;
            }
            set {
                this.стТовБезНДСFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НалСт")]
        public TaxRate TaxRate {
            get {
                return this.налСтField;
            }
            set {
                this.налСтField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СтТовУчНал")]
        public decimal SummWithVAL {
            get {
                return this.стТовУчНалField;
            }
            set {
                this.стТовУчНалField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummWithVALSpecified {
            get {
                return this.стТовУчНалFieldSpecified;
            }
            set {
                this.стТовУчНалFieldSpecified = value;
            }
        }
    }
}
