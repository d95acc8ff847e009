namespace Ru.TorvaTro.Nalog.ON_DOGDOC.V1_01
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InformationField
    {
        private TextInformation[] _textInfo;

        [System.Xml.Serialization.XmlElementAttribute("ТекстИнф")]
        public TextInformation[] TextInfo {
            get {
                return this._textInfo;
            }
            set {
                this._textInfo = value;
            }
        }
    }
}
