namespace Ru.TorvaTro.Nalog.ON_DOGDOC {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Файл", Namespace="", IsNullable=false)]
    public class ON_DOGDOC_V1_01 {
        
        private Ru.TorvaTro.Nalog.ON_DOGDOC.V1_01.Document _document;
        
        private string _idFile;
        
        private Ru.TorvaTro.Nalog.ON_DOGDOC.V1_01.AdditionalFilesSign признПрилField;
        
        private string _programVersion;
        
        private Ru.TorvaTro.Nalog.ON_DOGDOC.V1_01.FormatVersion _formatVersion;
        
        private string идПредФайлField;
        
        private string уИДField;
        
        [System.Xml.Serialization.XmlElementAttribute("Документ")]
        public Ru.TorvaTro.Nalog.ON_DOGDOC.V1_01.Document Document {
            get {
                return this._document;
            }
            set {
                this._document = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайл")]
        public string IdFile {
            get {
                return this._idFile;
            }
            set {
                this._idFile = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ПризнПрил")]
        public Ru.TorvaTro.Nalog.ON_DOGDOC.V1_01.AdditionalFilesSign AdditionalFilesSign {
            get {
                return this.признПрилField;
            }
            set {
                this.признПрилField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВерсПрог")]
        public string ProgramVersion {
            get {
                return this._programVersion;
            }
            set {
                this._programVersion = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВерсФорм")]
        public Ru.TorvaTro.Nalog.ON_DOGDOC.V1_01.FormatVersion FormatVersion {
            get {
                return this._formatVersion;
            }
            set {
                this._formatVersion = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдПредФайл")]
        public string ИдПредФайл {
            get {
                return this.идПредФайлField;
            }
            set {
                this.идПредФайлField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("УИД")]
        public string УИД {
            get {
                return this.уИДField;
            }
            set {
                this.уИДField = value;
            }
        }
    }
}
