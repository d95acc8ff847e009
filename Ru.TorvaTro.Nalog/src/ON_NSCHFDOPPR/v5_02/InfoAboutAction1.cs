namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_02 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class InfoAboutAction1 {
        
        private TextInfo[] текстИнфField;
        
        private string идФайлИнфПолField;
        
        [System.Xml.Serialization.XmlElementAttribute("ТекстИнф")]
        public TextInfo[] TextInfos {
            get {
                return this.текстИнфField;
            }
            set {
                this.текстИнфField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайлИнфПол")]
        public string FileId {
            get {
                return this.идФайлИнфПолField;
            }
            set {
                this.идФайлИнфПолField = value;
            }
        }
    }
}
