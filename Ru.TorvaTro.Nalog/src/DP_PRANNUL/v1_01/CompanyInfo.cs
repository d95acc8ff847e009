/*
 * Holds three string values that XmlSerializer writes as attributes of an anonymous type, and each
 * setter throws on a null, empty or wrongly sized value before the field changes.
 */
using System;

namespace Ru.TorvaTro.Nalog.DP_PRANNUL.v1_01 {
/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[Serializable]
public class CompanyInfo : AbstractContragentInfo {
    
    private string orgNameField;
    
    private string innField;
    
    private string kppField;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
    public string OrgName {
        get {
            return this.orgNameField;
        }
        set {
            // The exception's parameter name is the XML attribute name with an ЮЛ. prefix, not the
            // C# property name.
            if (String.IsNullOrEmpty(value)) throw new ArgumentNullException("ЮЛ.НаимОрг");
            // Names of 1 to 1000 characters pass, so a 1001-character name throws and the previous
            // value stays.
            if (value.Length < 1 || value.Length > 1000) throw new ArgumentOutOfRangeException("ЮЛ.НаимОрг");
            this.orgNameField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
    public string Inn {
        get {
            return this.innField;
        }
        set {
            if (string.IsNullOrEmpty(value)) throw new ArgumentNullException("ЮЛ.ИННЮЛ");
            // Only the length is checked, so any 10 characters pass, letters included.
            if (value.Length != 10) throw new ArgumentOutOfRangeException("ЮЛ.ИННЮЛ");
            this.innField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute("КПП")]
    public string Kpp {
        get {
            return this.kppField;
        }
        set {
            if (string.IsNullOrEmpty(value)) throw new ArgumentNullException("ЮЛ.КПП");
            // Exactly 9 characters are required, so an 8- or 10-character value throws.
            if (value.Length != 9) throw new ArgumentOutOfRangeException("ЮЛ.КПП");
            this.kppField = value;
        }
    }
}
}
