namespace Ru.TorvaTro.Nalog.ON_DOGDOC.V1_01
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ContractSide
    {
        private UlTaxNotRegistered _ulInfo;

        private Address _address;

        [System.Xml.Serialization.XmlElementAttribute("СвЮЛ")]
        public UlTaxNotRegistered UlInfo {
            get {
                return this._ulInfo;
            }
            set {
                this._ulInfo = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Адрес")]
        public Address Address {
            get {
                return this._address;
            }
            set {
                this._address = value;
            }
        }
    }
}
