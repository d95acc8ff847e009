namespace Ru.TorvaTro.Nalog.ON_AKTREZRABZ.V1_00 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ResultOfWorkAcceptanceInfo {
        
        private string itemField;
        
        private Ru.TorvaTro.Nalog.ON_AKTREZRABZ.V1_00.Enums.ItemChoiceType1 itemElementNameField;
        
        private DocumentIdentifyingFeatures _rejectFeatures;
        
        private DocumentIdentifyingFeatures _resolvedDeficienciesFeatures;
        
        private WorkAcceptanceWithCorrectableDeficiencies _workAcceptanceWithCorrectableDeficiencies;
        
        private string _operationDetails;
        
        private Ru.TorvaTro.Nalog.ON_AKTREZRABZ.V1_00.Enums.ActionCode _actionCode;
        
        private bool кодСодОперFieldSpecified;
        
        private string _reasonForRejection;
        
        private string _deficienciesInfo;
        
        private decimal сумНДФЛField;
        
        private bool сумНДФЛFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("ДатаОтказПрин", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ДатаПрин", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Ru.TorvaTro.Nalog.ON_AKTREZRABZ.V1_00.Enums.ItemChoiceType1 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ИдДокОтказ")]
        public DocumentIdentifyingFeatures RejectFeatures {
            get {
                return this._rejectFeatures;
            }
            set {
                this._rejectFeatures = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ИдДокОНедостатк")]
        public DocumentIdentifyingFeatures ResolvedDeficienciesFeatures {
            get {
                return this._resolvedDeficienciesFeatures;
            }
            set {
                this._resolvedDeficienciesFeatures = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ИтогУмСтоимДог")]
        public WorkAcceptanceWithCorrectableDeficiencies WorkAcceptanceWithCorrectableDeficiencies {
            get {
                return this._workAcceptanceWithCorrectableDeficiencies;
            }
            set {
                this._workAcceptanceWithCorrectableDeficiencies = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СодОпер")]
        public string OperationDetails {
            get {
                return this._operationDetails;
            }
            set {
                this._operationDetails = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодСодОпер")]
        public Ru.TorvaTro.Nalog.ON_AKTREZRABZ.V1_00.Enums.ActionCode ActionCode {
            get {
                return this._actionCode;
            }
            set {
                this._actionCode = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionCodeSpecified {
            get {
                return this.кодСодОперFieldSpecified;
            }
            set {
                this.кодСодОперFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИнфОтказПрием")]
        public string ReasonForRejection {
            get {
                return this._reasonForRejection;
            }
            set {
                this._reasonForRejection = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИнфОНедостатк")]
        public string DeficienciesInfo {
            get {
                return this._deficienciesInfo;
            }
            set {
                this._deficienciesInfo = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СумНДФЛ")]
        public decimal SumVat {
            get {
                return this.сумНДФЛField;
            }
            set {
                this.сумНДФЛField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SumVatSpecified {
            get {
                return this.сумНДФЛFieldSpecified;
            }
            set {
                this.сумНДФЛFieldSpecified = value;
            }
        }
    }
}
