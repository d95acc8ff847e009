namespace Ru.TorvaTro.Nalog.ON_DOGDOC.V1_01
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddressInfo
    {
        private string _countryCode;

        private string _textAddress;

        [System.Xml.Serialization.XmlAttributeAttribute("КодСтр")]
        public string CountryCode {
            get {
                return this._countryCode;
            }
            set {
                this._countryCode = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("АдрТекст")]
        public string TextAddress {
            get {
                return this._textAddress;
            }
            set {
                this._textAddress = value;
            }
        }
    }
}
