namespace Ru.TorvaTro.Nalog.ON_DOGDOC.V1_01
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Document
    {
        private ContractSide[] _sides;

        private TotalCostAndSubjectOfContract _totalCostAndSubject;

        private TextInformation[] _textInfo;

        private Signer[] _signers;

        private string _number;

        private string _date;

        [System.Xml.Serialization.XmlElementAttribute("Сторона")]
        public ContractSide[] Sides {
            get {
                return this._sides;
            }
            set {
                this._sides = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("СтоимПредДог")]
        public TotalCostAndSubjectOfContract TotalCostAndSubject {
            get {
                return this._totalCostAndSubject;
            }
            set {
                this._totalCostAndSubject = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ТекстИнф")]
        public TextInformation[] TextInfo {
            get {
                return this._textInfo;
            }
            set {
                this._textInfo = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Подписант")]
        public Signer[] Signers {
            get {
                return this._signers;
            }
            set {
                this._signers = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("НомДог")]
        public string Number {
            get {
                return this._number;
            }
            set {
                this._number = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ДатаДог")]
        public string Date {
            get {
                return this._date;
            }
            set {
                this._date = value;
            }
        }
    }
}
