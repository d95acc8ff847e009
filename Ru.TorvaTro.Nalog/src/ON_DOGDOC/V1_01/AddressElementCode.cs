namespace Ru.TorvaTro.Nalog.ON_DOGDOC.V1_01
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddressElementCode
    {
        private KindCode _code;

        private string _name;

        [System.Xml.Serialization.XmlAttributeAttribute("ВидКод")]
        public KindCode Code {
            get {
                return this._code;
            }
            set {
                this._code = value;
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
