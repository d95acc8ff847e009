namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_02 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EdoMemeberInfo {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("СвИП", typeof(IndividualBusinessmanInfo))]
        [System.Xml.Serialization.XmlElementAttribute("СвИнНеУч", typeof(EdoMemberForeign))]
        [System.Xml.Serialization.XmlElementAttribute("СвФЛУч", typeof(EdoMemberFL))]
        [System.Xml.Serialization.XmlElementAttribute("СвЮЛУч", typeof(EdoMemberUL))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
