namespace Client.AdditionalInfo {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BoolResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DocTypeResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetBinaryDataResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetCertHashesResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetDocumentInfoResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetIdListResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetUsersResult))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://edo.torvatro.ru/")]
    public class BaseResult {
        
        private int resultCodeField;
        
        private string commentField;
        
        public int ResultCode {
            get {
                return this.resultCodeField;
            }
            set {
                this.resultCodeField = value;
            }
        }
        
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
    }
}
