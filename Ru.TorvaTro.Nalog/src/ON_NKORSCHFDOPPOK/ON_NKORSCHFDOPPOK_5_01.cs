namespace Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPOK {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Файл", Namespace="", IsNullable=false)]
    public class ON_NKORSCHFDOPPOK_5_01 {
        [System.Xml.Serialization.XmlElementAttribute("СвУчДокОбор")]
        public Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPOK.v5_01.InfoEdoMembers InfoEdoMembers { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ИнфПок")]
        public Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPOK.v5_01.Buyer Buyer { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайл")]
        public string FileId { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ВерсФорм")]
        public Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPOK.v5_01.Version Version { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ВерсПрог")]
        public string ProgrammVersion { get; set; }
    }
}
