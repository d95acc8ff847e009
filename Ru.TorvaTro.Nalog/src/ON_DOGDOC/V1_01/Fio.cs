namespace Ru.TorvaTro.Nalog.ON_DOGDOC.V1_01
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Fio
    {
        private string _surname;

        private string _name;

        private string _patronymic;

        [System.Xml.Serialization.XmlAttributeAttribute("Фамилия")]
        public string Surname {
            get {
                return this._surname;
            }
            set {
                this._surname = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("Имя")]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("Отчество")]
        public string Patronymic {
            get {
                return this._patronymic;
            }
            set {
                this._patronymic = value;
            }
        }
    }
}
