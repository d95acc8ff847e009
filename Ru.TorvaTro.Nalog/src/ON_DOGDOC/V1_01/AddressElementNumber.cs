namespace Ru.TorvaTro.Nalog.ON_DOGDOC.V1_01
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddressElementNumber
    {
        private string _type;

        private string _number;

        [System.Xml.Serialization.XmlAttributeAttribute("Тип")]
        public string Type {
            get {
                return this._type;
            }
            set {
                this._type = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("Номер")]
        public string Number {
            get {
                return this._number;
            }
            set {
                this._number = value;
            }
        }
    }
}
