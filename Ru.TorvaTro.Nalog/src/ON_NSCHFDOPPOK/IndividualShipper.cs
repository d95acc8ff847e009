/*
 * Describes a natural person as the ФЛПрин choice of OtherPerson, with a nested ФИО element and
 * two optional string attributes.
 */
using System.Xml.Serialization;

namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPOK
{
public class IndividualShipper {
    
    private FIO фИОField;
    
    private string оснДоверФЛField;
    
    private string иныеСведField;

    [System.Xml.Serialization.XmlElementAttribute("ФИО")]
    public FIO Fio {
        get {
            return this.фИОField;
        }
        set {
            this.фИОField = value;
        }
    }
    
    /// <summary>
    /// This is free text, and a null value omits the ОснДоверФЛ attribute when the object is
    /// serialized.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute("ОснДоверФЛ")]
    public string Warrant {
        get {
            return this.оснДоверФЛField;
        }
        set {
            this.оснДоверФЛField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвед")]
    public string OtherInfo {
        get {
            return this.иныеСведField;
        }
        set {
            this.иныеСведField = value;
        }
    }
}
}
