namespace Ru.TorvaTro.Nalog.DP_IZVPOL.v1_03 {
    using System.Xml.Serialization;

    public enum FormatVersion {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        none,
        
        [System.Xml.Serialization.XmlEnumAttribute("1.03")]
        Item_1_03,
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemChoiceType1 {

        ИП,

        ОперЭДО,

        СвИнУчастНеУч,

        ФЛ,

        ЮЛ,
    }

    public enum SignerStatus {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }

    public enum SignerType {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }

    public enum StatusIdentification {
        
        ЮЛ,
        
        ФЛ,
    }

    public enum WarrantDigitalPresentationMethod {

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }
}
