using System.Xml.Serialization;
using Ru.TorvaTro.Nalog.ON_NSCHFDOPPOK;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute("Файл", Namespace="", IsNullable=false)]
public class ON_NSCHFDOPPOK_05_01
{
    private InfoEdoMembers свУчДокОборField;

    private Buyer инфПокField;

    private string идФайлField;

    private Version версФормField;

    private string версПрогField;

    [System.Xml.Serialization.XmlElementAttribute("СвУчДокОбор")]
    public InfoEdoMembers InfoEdoMembers
    {
        get
        {
            return this.свУчДокОборField;
        }
        set
        {
            this.свУчДокОборField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ИнфПок")]
    public Buyer Buyer
    {
        get
        {
            return this.инфПокField;
        }
        set
        {
            this.инфПокField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ИдФайл")]
    public string FileId
    {
        get
        {
            return this.идФайлField;
        }
        set
        {
            this.идФайлField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ВерсФорм")]
    public Version Version
    {
        get
        {
            return this.версФормField;
        }
        set
        {
            this.версФормField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ВерсПрог")]
    public string ProgrammVersion
    {
        get
        {
            return this.версПрогField;
        }
        set
        {
            this.версПрогField = value;
        }
    }
}
