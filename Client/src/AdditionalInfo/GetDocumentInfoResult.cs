namespace Client.AdditionalInfo {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://edo.torvatro.ru/")]
    public class GetDocumentInfoResult : BaseResult {
        
        private DocumentInfo docInfoField;

        public DocumentInfo DocInfo {
            get {
                return this.docInfoField;
            }
            set {
                this.docInfoField = value;
            }
        }
    }
}
