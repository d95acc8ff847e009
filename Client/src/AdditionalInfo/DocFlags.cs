namespace Client.AdditionalInfo {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://edo.torvatro.ru/")]
    public class DocFlags {
        
        private bool readField;
        
        private bool archivedField;
        
        private bool transactedField;
        
        public bool Read {
            get {
                return this.readField;
            }
            set {
                this.readField = value;
            }
        }
        
        public bool Archived {
            get {
                return this.archivedField;
            }
            set {
                this.archivedField = value;
            }
        }
        
        public bool Transacted {
            get {
                return this.transactedField;
            }
            set {
                this.transactedField = value;
            }
        }
    }
}
