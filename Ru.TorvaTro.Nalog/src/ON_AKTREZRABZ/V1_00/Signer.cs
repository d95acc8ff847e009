namespace Ru.TorvaTro.Nalog.ON_AKTREZRABZ.V1_00 {
    using Fio = Ru.TorvaTro.Nalog.ON_AKTREZRABP.V1_00.Fio; using PowerOfAttorneyInfo = Ru.TorvaTro.Nalog.ON_AKTREZRABP.V1_00.PowerOfAttorneyInfo;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Signer {
        
        private Fio _fIO;
        
        private PowerOfAttorneyInfo _powerOfAttorneyInfo;
        
        private WarrantPaper _warrantPaper;
        
        private Ru.TorvaTro.Nalog.ON_AKTREZRABZ.V1_00.Enums.SignerStatus _signerStatus;
        
        private bool статПодпFieldSpecified;
        
        private Ru.TorvaTro.Nalog.ON_AKTREZRABZ.V1_00.Enums.SignerType _signerType;
        
        private bool типПодписFieldSpecified;
        
        private string _id;
        
        private string _title;
        
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public Fio FIO {
            get {
                return this._fIO;
            }
            set {
                this._fIO = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СвДовер")]
        public PowerOfAttorneyInfo PowerOfAttorneyInfo {
            get {
                return this._powerOfAttorneyInfo;
            }
            set {
                this._powerOfAttorneyInfo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СвДоверБум")]
        public WarrantPaper WarrantPaper {
            get {
                return this._warrantPaper;
            }
            set {
                this._warrantPaper = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СтатПодп")]
        public Ru.TorvaTro.Nalog.ON_AKTREZRABZ.V1_00.Enums.SignerStatus SignerStatus {
            get {
                return this._signerStatus;
            }
            set {
                this._signerStatus = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignerStatusSpecified {
            get {
                return this.статПодпFieldSpecified;
            }
            set {
                this.статПодпFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ТипПодпис")]
        public Ru.TorvaTro.Nalog.ON_AKTREZRABZ.V1_00.Enums.SignerType SignerType {
            get {
                return this._signerType;
            }
            set {
                this._signerType = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignerTypeSpecified {
            get {
                return this.типПодписFieldSpecified;
            }
            set {
                this.типПодписFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдСистХран")]
        public string Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Должн")]
        public string Title {
            get {
                return this._title;
            }
            set {
                this._title = value;
            }
        }
    }
}
