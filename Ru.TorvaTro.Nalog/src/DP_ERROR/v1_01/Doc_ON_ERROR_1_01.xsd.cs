namespace Ru.TorvaTro.Nalog.DP_ERROR.v1_01 {
    using System.Xml.Serialization;

    public enum FormatVersion {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        none,
        
        [System.Xml.Serialization.XmlEnumAttribute("1.01")]
        Item101,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        ИП,
        
        СвИнУчастНеУч,
        
        ФЛ,
        
        ЮЛ,
    }

    public enum StatusIdentification {
        
        ЮЛ,
        
        ФЛ,
    }
}
