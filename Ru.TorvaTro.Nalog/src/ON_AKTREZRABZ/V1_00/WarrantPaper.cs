namespace Ru.TorvaTro.Nalog.ON_AKTREZRABZ.V1_00 {
    using Fio = Ru.TorvaTro.Nalog.ON_AKTREZRABP.V1_00.Fio;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class WarrantPaper {
        
        private Fio _fIO;
        
        private string _startDate;
        
        private string _internalNumber;
        
        private string _info;
        
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public Fio FIO {
            get {
                return this._fIO;
            }
            set {
                this._fIO = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаНач")]
        public string StartDate {
            get {
                return this._startDate;
            }
            set {
                this._startDate = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВнНомДовер")]
        public string InternalNumber {
            get {
                return this._internalNumber;
            }
            set {
                this._internalNumber = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СвИдДовер")]
        public string Info {
            get {
                return this._info;
            }
            set {
                this._info = value;
            }
        }
    }
}
