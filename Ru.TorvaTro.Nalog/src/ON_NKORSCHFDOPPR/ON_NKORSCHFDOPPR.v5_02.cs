namespace Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPR {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Файл", Namespace="", IsNullable=false)]
    public class ON_NKORSCHFDOPPR_5_01 {
        
        private Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPR.v5_01.InfoEdoMembers свУчДокОборField;
        
        private Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPR.v5_01.Document документField;
        
        private string идФайлField;
        
        private Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPR.v5_01.Version версФормField;
        
        private string версПрогField;
        
        [System.Xml.Serialization.XmlElementAttribute("СвУчДокОбор")]
        public Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPR.v5_01.InfoEdoMembers InfoEdoMembers {
            get {
                return this.свУчДокОборField;
            }
            set {
                this.свУчДокОборField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Документ")]
        public Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPR.v5_01.Document Document {
            get {
                return this.документField;
            }
            set {
                this.документField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайл")]
        public string Id {
            get {
                return this.идФайлField;
            }
            set {
                this.идФайлField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВерсФорм")]
        public Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPR.v5_01.Version Version {
            get {
                return this.версФормField;
            }
            set {
                this.версФормField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВерсПрог")]
        public string ProgrammVersion {
            get {
                return this.версПрогField;
            }
            set {
                this.версПрогField = value;
            }
        }
    }
}
