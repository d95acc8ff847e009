namespace Ru.TorvaTro.Nalog.ON_AKTREZRABZ.V1_00 {
    using DocCreatorSubjectRequisites = Ru.TorvaTro.Nalog.ON_AKTREZRABP.V1_00.IdentifierRequisitesOfSubject;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TypicalFeaturesOfDoc {
        
        private DocCreatorSubjectRequisites[] _docCreatorSubjectRequisites;
        
        private string _docName;
        
        private string _documentNumber;
        
        private string _docDate;
        
        private string _docId;
        
        private string _docAdditionalInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("ИдРекСост")]
        public DocCreatorSubjectRequisites[] DocCreatorSubjectRequisites {
            get {
                return this._docCreatorSubjectRequisites;
            }
            set {
                this._docCreatorSubjectRequisites = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимДок")]
        public string DocName {
            get {
                return this._docName;
            }
            set {
                this._docName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомерДок")]
        public string DocumentNumber {
            get {
                return this._documentNumber;
            }
            set {
                this._documentNumber = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаДок")]
        public string DocDate {
            get {
                return this._docDate;
            }
            set {
                this._docDate = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдДок")]
        public string DocId {
            get {
                return this._docId;
            }
            set {
                this._docId = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДопСведДок")]
        public string DocAdditionalInfo {
            get {
                return this._docAdditionalInfo;
            }
            set {
                this._docAdditionalInfo = value;
            }
        }
    }
}
