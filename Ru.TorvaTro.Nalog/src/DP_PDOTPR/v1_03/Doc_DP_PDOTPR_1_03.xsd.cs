namespace Ru.TorvaTro.Nalog.DP_PDOTPR.v1_03 {
    using System.Xml.Serialization;

    public enum FormatVersion {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        none,
        
        [System.Xml.Serialization.XmlEnumAttribute("1.03")]
        Item103,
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
