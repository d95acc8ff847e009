namespace Ru.TorvaTro.Nalog.ON_KORSCHFDOPPOK {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Файл", Namespace="", IsNullable=false)]
    public class ON_KORSCHFDOPPOK_5_01 {
        
        private InfoEdoMembers свУчДокОборField;
        
        private Buyer инфПокField;
        
        private string идФайлField;
        
        private Version версФормField;
        
        private string версПрогField;
        
        [System.Xml.Serialization.XmlElementAttribute("СвУчДокОбор")]
        public InfoEdoMembers InfoEdoMembers {
            get {
                return this.свУчДокОборField;
            }
            set {
                this.свУчДокОборField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ИнфПок")]
        public Buyer Buyer {
            get {
                return this.инфПокField;
            }
            set {
                this.инфПокField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайл")]
        public string Id {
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
    
    public abstract class AbstractSigner {
    }
    
    public class Action {
        
        private GoodsAggrement свПринField;
        
        private BusinessOperationItem инфПолФХЖ4Field;
        
        private string наимДокОпрПрField;
        
        private string функцияField;
        
        private string номСчФИнфПрField;
        
        private string датаСчФИнфПрField;
        
        private string видОперацииField;
        
        [System.Xml.Serialization.XmlElementAttribute("СвСоглас")]
        public GoodsAggrement GoodsAggrement {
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
        
        [System.Xml.Serialization.XmlAttributeAttribute("ФункцияПр")]
        public string Function {
            get {
                return this.функцияField;
            }
            set {
                this.функцияField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомДокИнфПр")]
        public string SFaktNumber {
            get {
                return this.номСчФИнфПрField;
            }
            set {
                this.номСчФИнфПрField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаДокИнфПр")]
        public string SFaktDate {
            get {
                return this.датаСчФИнфПрField;
            }
            set {
                this.датаСчФИнфПрField = value;
            }
        }
    }
    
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
        public string FileId {
            get {
                return this.идФайлИнфПолField;
            }
            set {
                this.идФайлИнфПолField = value;
            }
        }
    }
    
    public class Buyer {
        
        private DocumentIdentity идИнфПродField;
        
        private Action содФХЖ4Field;
        
        private Signer[] подписантField;
        
        private KND кНДField;
        
        private string датаИнфПокField;
        
        private string времИнфПокField;
        
        private string наимЭконСубСостField;
        
        private string оснДоверОргСостField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("Подписант")]
        public Signer[] Signer {
            get {
                return this.подписантField;
            }
            set {
                this.подписантField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаИнфПок")]
        public string Date {
            get {
                return this.датаИнфПокField;
            }
            set {
                this.датаИнфПокField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВремИнфПок")]
        public string Time {
            get {
                return this.времИнфПокField;
            }
            set {
                this.времИнфПокField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимЭконСубСост")]
        public string OrgNameDocExchCreator {
            get {
                return this.наимЭконСубСостField;
            }
            set {
                this.наимЭконСубСостField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОснДоверОргСост")]
        public string TitleDocumentCreateDocExch {
            get {
                return this.оснДоверОргСостField;
            }
            set {
                this.оснДоверОргСостField = value;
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
    
    public class FIO {
        
        private string фамилияField;
        
        private string имяField;
        
        private string отчествоField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("Фамилия")]
        public string LastName {
            get {
                return this.фамилияField;
            }
            set {
                this.фамилияField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Имя")]
        public string FirstName {
            get {
                return this.имяField;
            }
            set {
                this.имяField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Отчество")]
        public string SecondName {
            get {
                return this.отчествоField;
            }
            set {
                this.отчествоField = value;
            }
        }
    }
    
    public class GoodsAggrement {
        
        private Receiptor свЛицПринField;
        
        private string содОперField;
        
        private string датаПринField;
        
        [System.Xml.Serialization.XmlElementAttribute("СвЛицПрин")]
        public Receiptor Receiptor {
            get {
                return this.свЛицПринField;
            }
            set {
                this.свЛицПринField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СодОпер")]
        public string OperationDetails {
            get {
                return this.содОперField;
            }
            set {
                this.содОперField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаСоглас")]
        public string Date {
            get {
                return this.датаПринField;
            }
            set {
                this.датаПринField = value;
            }
        }
    }
    
    public class IndividualBusinessmanInfo : AbstractSigner {
        
        private FIO фИОField;
        
        private string иННФЛField;
        
        private string свГосРегИПField;
        
        private string иныеСведField;
        
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public FIO FIO {
            get {
                return this.фИОField;
            }
            set {
                this.фИОField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
        public string INN {
            get {
                return this.иННФЛField;
            }
            set {
                this.иННФЛField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СвГосРегИП")]
        public string GosRegRekvizits {
            get {
                return this.свГосРегИПField;
            }
            set {
                this.свГосРегИПField = value;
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
    
    public class InfoEdoMembers {
        
        private InfoSender свОЭДОтпрField;
        
        private string идОтпрField;
        
        private string идПолField;
        
        [System.Xml.Serialization.XmlElementAttribute("СвОЭДОтпр")]
        public InfoSender InfoSender {
            get {
                return this.свОЭДОтпрField;
            }
            set {
                this.свОЭДОтпрField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдОтпр")]
        public string IdSender {
            get {
                return this.идОтпрField;
            }
            set {
                this.идОтпрField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдПол")]
        public string IdReceiver {
            get {
                return this.идПолField;
            }
            set {
                this.идПолField = value;
            }
        }
    }
    
    public class InfoSender {
        
        private string наимОргField;
        
        private string иННЮЛField;
        
        private string идЭДОField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string OrgName {
            get {
                return this.наимОргField;
            }
            set {
                this.наимОргField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string INN {
            get {
                return this.иННЮЛField;
            }
            set {
                this.иННЮЛField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдЭДО")]
        public string IdEdo {
            get {
                return this.идЭДОField;
            }
            set {
                this.идЭДОField = value;
            }
        }
    }
    
    public class OtherPerson {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("ПредОргПрин", typeof(RepresentativeShipperOrg))]
        [System.Xml.Serialization.XmlElementAttribute("ФЛПрин", typeof(IndividualShipper))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    public class Receiptor {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("ИнЛицо", typeof(OtherPerson))]
        [System.Xml.Serialization.XmlElementAttribute("РабОргПок", typeof(RepresentativeBuyer))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    public class RepresentativeBuyer {
        
        private FIO фИОField;
        
        private string должностьField;
        
        private string иныеСведField;
        
        private string оснПолнField;
        
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public FIO Fio {
            get {
                return this.фИОField;
            }
            set {
                this.фИОField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Должность")]
        public string Title {
            get {
                return this.должностьField;
            }
            set {
                this.должностьField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОснПолн")]
        public string Warrant {
            get {
                return this.оснПолнField;
            }
            set {
                this.оснПолнField = value;
            }
        }
    }
    
    public class RepresentativeShipperOrg {
        
        private FIO фИОField;
        
        private string должностьField;
        
        private string иныеСведField;
        
        private string наимОргПринField;
        
        private string оснДоверОргПринField;
        
        private string оснПолнПредПринField;
        
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public FIO Fio {
            get {
                return this.фИОField;
            }
            set {
                this.фИОField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Должность")]
        public string Title {
            get {
                return this.должностьField;
            }
            set {
                this.должностьField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОргПрин")]
        public string OrgName {
            get {
                return this.наимОргПринField;
            }
            set {
                this.наимОргПринField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОснДоверОргПрин")]
        public string OrganizationWarrant {
            get {
                return this.оснДоверОргПринField;
            }
            set {
                this.оснДоверОргПринField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОснПолнПредПрин")]
        public string RepresentativeWarrant {
            get {
                return this.оснПолнПредПринField;
            }
            set {
                this.оснПолнПредПринField = value;
            }
        }
    }
    
    public class Signer {
        
        private object itemField;
        
        private DomainOfAutorization облПолнField;
        
        private SignerStatus статусField;
        
        private string оснПолнField;
        
        private string оснПолнОргField;
        
        [System.Xml.Serialization.XmlElementAttribute("ИП", typeof(IndividualBusinessmanInfo))]
        [System.Xml.Serialization.XmlElementAttribute("ФЛ", typeof(SignerFL))]
        [System.Xml.Serialization.XmlElementAttribute("ЮЛ", typeof(SignerUL))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОблПолн")]
        public DomainOfAutorization DomainOfAutorization {
            get {
                return this.облПолнField;
            }
            set {
                this.облПолнField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Статус")]
        public SignerStatus SignerStatus {
            get {
                return this.статусField;
            }
            set {
                this.статусField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОснПолн")]
        public string Warrant {
            get {
                return this.оснПолнField;
            }
            set {
                this.оснПолнField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОснПолнОрг")]
        public string OrgWarrant {
            get {
                return this.оснПолнОргField;
            }
            set {
                this.оснПолнОргField = value;
            }
        }
    }
    
    public class SignerFL : AbstractSigner {
        
        private FIO фИОField;
        
        private string госРегИПВыдДовField;
        
        private string иННФЛField;
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute("ГосРегИПВыдДов")]
        public string GosRegistrationRekvizits {
            get {
                return this.госРегИПВыдДовField;
            }
            set {
                this.госРегИПВыдДовField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
        public string INN {
            get {
                return this.иННФЛField;
            }
            set {
                this.иННФЛField = value;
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
    
    public class SignerUL : AbstractSigner {
        
        private FIO фИОField;
        
        private string госРегИПВыдДовField;
        
        private string иННЮЛField;
        
        private string наимОргField;
        
        private string должнField;
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute("ГосРегИПВыдДов")]
        public string GosRegistrationRekvizits {
            get {
                return this.госРегИПВыдДовField;
            }
            set {
                this.госРегИПВыдДовField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string INN {
            get {
                return this.иННЮЛField;
            }
            set {
                this.иННЮЛField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string FullName {
            get {
                return this.наимОргField;
            }
            set {
                this.наимОргField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Должн")]
        public string Title {
            get {
                return this.должнField;
            }
            set {
                this.должнField = value;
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
    
    public class TextInfo {
        
        private string идентифField;
        
        private string значенField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("Идентиф")]
        public string Id {
            get {
                return this.идентифField;
            }
            set {
                this.идентифField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Значен")]
        public string Value {
            get {
                return this.значенField;
            }
            set {
                this.значенField = value;
            }
        }
    }
}
