namespace Ru.TorvaTro.Nalog.ON_DOGDOC.V1_01
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Signer
    {
        private Fio _fIO;

        private PowerOfAttorneyInfo _powerOfAttorneyInfo;

        private PowerOfAttorneyPapper _powerOfAttorneyPapper;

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
        public PowerOfAttorneyPapper PowerOfAttorneyPapper {
            get {
                return this._powerOfAttorneyPapper;
            }
            set {
                this._powerOfAttorneyPapper = value;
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
