namespace Ru.TorvaTro.Nalog.ON_DOGDOC.V1_01
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddressElementType
    {

        private string _type;

        private string _name;

        [System.Xml.Serialization.XmlAttributeAttribute("Тип")]
        public string Type {
            get {
                return this._type;
            }
            set {
                this._type = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("Наим")]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
    }
}
