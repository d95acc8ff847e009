namespace Client.AdditionalInfo {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://edo.torvatro.ru/")]
    public class GetIdListResult : BaseResult {
        private string[] idListField;

        public string[] IdList {
            get {
                return this.idListField;
            }
            set {
                this.idListField = value;
            }
        }
    }
}
