using System.Xml.Serialization;

namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPOK.v5_02
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute("Файл", Namespace="", IsNullable=false)]
public class ON_NSCHFDOPPOK_05_02 {
    
    private Document документField;
    
    private string идФайлField;
    
    private Version версФормField;
    
    private string версПрогField;

    [System.Xml.Serialization.XmlElementAttribute("Документ")]
    public Document Document {
        get {
            return this.документField;
        }
        set {
            this.документField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ИдФайл")]
    public string FileId {
        get {
            return this.идФайлField;
        }
        set {
            this.идФайлField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ВерсФорм")]
    public Version Version {
        get {
            return this.версФормField;
        }
        set {
            this.версФормField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ВерсПрог")]
    public string ProgrammVersion {
        get {
            return this.версПрогField;
        }
        set {
            this.версПрогField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class Action {
    
    private GoodsReceiptance свПринField;
    
    private BusinessOperationItem инфПолФХЖ4Field;
    
    private string наимДокОпрПрField;
    
    private string функцияField;
    
    private string порНомДокИнфПрField;
    
    private string датаДокИнфПрField;
    
    private string видОперField;

    [System.Xml.Serialization.XmlElementAttribute("СвПрин")]
    public GoodsReceiptance GoodsReceiptance {
        get {
            return this.свПринField;
        }
        set {
            this.свПринField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ИнфПолФХЖ4")]
    public BusinessOperationItem BusinessOperationItem {
        get {
            return this.инфПолФХЖ4Field;
        }
        set {
            this.инфПолФХЖ4Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("НаимДокОпрПр")]
    public string DocName {
        get {
            return this.наимДокОпрПрField;
        }
        set {
            this.наимДокОпрПрField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("Функция")]
    public string Function {
        get {
            return this.функцияField;
        }
        set {
            this.функцияField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ПорНомДокИнфПр")]
    public string SFaktNumber {
        get {
            return this.порНомДокИнфПрField;
        }
        set {
            this.порНомДокИнфПрField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ДатаДокИнфПр")]
    public string SFaktDate {
        get {
            return this.датаДокИнфПрField;
        }
        set {
            this.датаДокИнфПрField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ВидОпер")]
    public string OperationType {
        get {
            return this.видОперField;
        }
        set {
            this.видОперField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class ActionCode {
    
    private DocRekvizits реквДокРасхField;
    
    private ResultCode кодИтогаField;

    [System.Xml.Serialization.XmlElementAttribute("РеквДокРасх")]
    public DocRekvizits DocNameDiscrepancy {
        get {
            return this.реквДокРасхField;
        }
        set {
            this.реквДокРасхField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("КодИтога")]
    public ResultCode ResultCode {
        get {
            return this.кодИтогаField;
        }
        set {
            this.кодИтогаField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class BusinessOperationItem {
    
    private TextInfo[] текстИнфField;
    
    private string идФайлИнфПолField;

    [System.Xml.Serialization.XmlElementAttribute("ТекстИнф")]
    public TextInfo[] TextInfos {
        get {
            return this.текстИнфField;
        }
        set {
            this.текстИнфField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ИдФайлИнфПол")]
    public string DocId {
        get {
            return this.идФайлИнфПолField;
        }
        set {
            this.идФайлИнфПолField = value;
        }
    }
}


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class DigitalWarrant {
    
    private string номДоверField;
    
    private string датаВыдДоверField;
    
    private string внНомДоверField;
    
    private string датаВнРегДоверField;
    
    private string идСистХранField;
    
    private string уРЛСистField;

    [System.Xml.Serialization.XmlAttributeAttribute("НомДовер")]
    public string Number {
        get {
            return this.номДоверField;
        }
        set {
            this.номДоверField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ДатаВыдДовер")]
    public string CreateDate {
        get {
            return this.датаВыдДоверField;
        }
        set {
            this.датаВыдДоверField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ВнНомДовер")]
    public string InternalNumber {
        get {
            return this.внНомДоверField;
        }
        set {
            this.внНомДоверField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ДатаВнРегДовер")]
    public string DateInternalRegistration {
        get {
            return this.датаВнРегДоверField;
        }
        set {
            this.датаВнРегДоверField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ИдСистХран")]
    public string SystemId {
        get {
            return this.идСистХранField;
        }
        set {
            this.идСистХранField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("УРЛСист")]
    public string SystemURL {
        get {
            return this.уРЛСистField;
        }
        set {
            this.уРЛСистField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class DocRekvizits {
    
    private IdentityRekvizitsDocCreator[] реквИдРекСостField;
    
    private string реквНаимДокField;
    
    private string реквНомерДокField;
    
    private string реквДатаДокField;
    
    private string реквИдФайлДокField;
    
    private string реквИдДокField;
    
    private string рИдСистХранДField;
    
    private string реквУРЛСистДокField;
    
    private string реквДопСведДокField;

    [System.Xml.Serialization.XmlElementAttribute("РеквИдРекСост")]
    public IdentityRekvizitsDocCreator[] IdentityRekvizitsDocCreators {
        get {
            return this.реквИдРекСостField;
        }
        set {
            this.реквИдРекСостField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("РеквНаимДок")]
    public string Name {
        get {
            return this.реквНаимДокField;
        }
        set {
            this.реквНаимДокField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("РеквНомерДок")]
    public string Number {
        get {
            return this.реквНомерДокField;
        }
        set {
            this.реквНомерДокField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("РеквДатаДок")]
    public string Date {
        get {
            return this.реквДатаДокField;
        }
        set {
            this.реквДатаДокField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("РеквИдФайлДок")]
    public string FirstDocId {
        get {
            return this.реквИдФайлДокField;
        }
        set {
            this.реквИдФайлДокField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("РеквИдДок")]
    public string DocId {
        get {
            return this.реквИдДокField;
        }
        set {
            this.реквИдДокField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("РИдСистХранД")]
    public string InfoSystemId {
        get {
            return this.рИдСистХранДField;
        }
        set {
            this.рИдСистХранДField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("РеквУРЛСистДок")]
    public string InfoSystemURL {
        get {
            return this.реквУРЛСистДокField;
        }
        set {
            this.реквУРЛСистДокField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("РеквДопСведДок")]
    public string OtherInfo {
        get {
            return this.реквДопСведДокField;
        }
        set {
            this.реквДопСведДокField = value;
        }
    }
}


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class Document {
    
    private DocumentIdentity идИнфПродField;
    
    private Action содФХЖ4Field;
    
    private GosZakaz инфПокЗаГоскКазнField;
    
    private Signer[] подписантField;

    private DocRekvizits оснДоверОргСостField;

    private KND кНДField;
    
    private string уИДField;
    
    private string датаИнфПокField;
    
    private string времИнфПокField;
    
    private string наимЭконСубСостField;

    [System.Xml.Serialization.XmlElementAttribute("ИдИнфПрод")]
    public DocumentIdentity DocumentIdentity {
        get {
            return this.идИнфПродField;
        }
        set {
            this.идИнфПродField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("СодФХЖ4")]
    public Action Action {
        get {
            return this.содФХЖ4Field;
        }
        set {
            this.содФХЖ4Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ИнфПокЗаГоскКазн")]
    public GosZakaz GosZakaz {
        get {
            return this.инфПокЗаГоскКазнField;
        }
        set {
            this.инфПокЗаГоскКазнField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Подписант")]
    public Signer[] Signers {
        get {
            return this.подписантField;
        }
        set {
            this.подписантField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ОснДоверОргСост")]
    public DocRekvizits DocRekvizits {
        get {
            return this.оснДоверОргСостField;
        }
        set {
            this.оснДоверОргСостField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("КНД")]
    public KND KND {
        get {
            return this.кНДField;
        }
        set {
            this.кНДField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("УИД")]
    public string UID {
        get {
            return this.уИДField;
        }
        set {
            this.уИДField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ДатаИнфПок")]
    public string SfaktCreateDate {
        get {
            return this.датаИнфПокField;
        }
        set {
            this.датаИнфПокField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ВремИнфПок")]
    public string SfaktCreateTime {
        get {
            return this.времИнфПокField;
        }
        set {
            this.времИнфПокField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("НаимЭконСубСост")]
    public string OrgNameSfaktCreator {
        get {
            return this.наимЭконСубСостField;
        }
        set {
            this.наимЭконСубСостField = value;
        }
    }
}


public class DocumentIdentity {
    
    private string[] эпField;
    
    private string идФайлИнфПрField;
    
    private string датаФайлИнфПрField;
    
    private string времФайлИнфПрField;

    [System.Xml.Serialization.XmlElementAttribute("ЭП")]
    public string[] DocSignature {
        get {
            return this.эпField;
        }
        set {
            this.эпField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ИдФайлИнфПр")]
    public string FileId {
        get {
            return this.идФайлИнфПрField;
        }
        set {
            this.идФайлИнфПрField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ДатаФайлИнфПр")]
    public string Date {
        get {
            return this.датаФайлИнфПрField;
        }
        set {
            this.датаФайлИнфПрField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ВремФайлИнфПр")]
    public string Time {
        get {
            return this.времФайлИнфПрField;
        }
        set {
            this.времФайлИнфПрField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class EdoMemberForeign {
    
    private ForeignStatus идСтатField;
    
    private string кодСтрField;
    
    private string наимСтранField;
    
    private string наимField;
    
    private string идентифField;
    
    private string иныеСведField;

    [System.Xml.Serialization.XmlAttributeAttribute("ИдСтат")]
    public ForeignStatus ForeignStatus {
        get {
            return this.идСтатField;
        }
        set {
            this.идСтатField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("КодСтр")]
    public string StateCode {
        get {
            return this.кодСтрField;
        }
        set {
            this.кодСтрField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("НаимСтран")]
    public string StateName {
        get {
            return this.наимСтранField;
        }
        set {
            this.наимСтранField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("Наим")]
    public string FullName {
        get {
            return this.наимField;
        }
        set {
            this.наимField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("Идентиф")]
    public string Identify {
        get {
            return this.идентифField;
        }
        set {
            this.идентифField = value;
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
