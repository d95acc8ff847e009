namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPOK.v5_02 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class GoodsReceiptance {
        
        private ActionCode кодСодОперField;
        
        private Receiptor свЛицПринField;
        
        private string содОперField;
        
        private string датаПринField;
        
        [System.Xml.Serialization.XmlElementAttribute("КодСодОпер")]
        public ActionCode ActionCode {
            get {
                return this.кодСодОперField;
            }
            set {
                this.кодСодОперField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаПрин")]
        public string Date {
            get {
                return this.датаПринField;
            }
            set {
                this.датаПринField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class GosZakaz {
        
        private MoneyObligation[] инфСведДенОбязField;
        
        private string идКодЗакField;
        
        private string лицСчетПокField;
        
        private string наимФинОргПокField;
        
        private string номРеестрЗапПокField;
        
        private string учНомБюдОбязПокField;
        
        private string кодКазначПокField;
        
        private string наимКазначПокField;
        
        private string оКТМОПокField;
        
        private string оКТМОМесПостField;
        
        private string датаОплПредField;
        
        private string учНомДенОбязField;
        
        private string очерПлатField;
        
        private PaymentType видПлатField;
        
        private bool видПлатFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("ИнфСведДенОбяз")]
        public MoneyObligation[] MoneyObligations {
            get {
                return this.инфСведДенОбязField;
            }
            set {
                this.инфСведДенОбязField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдКодЗак")]
        public string IdZakupki {
            get {
                return this.идКодЗакField;
            }
            set {
                this.идКодЗакField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ЛицСчетПок")]
        public string BuyerAccountNumber {
            get {
                return this.лицСчетПокField;
            }
            set {
                this.лицСчетПокField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимФинОргПок")]
        public string BuyerOrgName {
            get {
                return this.наимФинОргПокField;
            }
            set {
                this.наимФинОргПокField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомРеестрЗапПок")]
        public string BuyerReestNumber {
            get {
                return this.номРеестрЗапПокField;
            }
            set {
                this.номРеестрЗапПокField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("УчНомБюдОбязПок")]
        public string УчНомБюдОбязПок {
            get {
                return this.учНомБюдОбязПокField;
            }
            set {
                this.учНомБюдОбязПокField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодКазначПок")]
        public string KaznCode {
            get {
                return this.кодКазначПокField;
            }
            set {
                this.кодКазначПокField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимКазначПок")]
        public string KaznName {
            get {
                return this.наимКазначПокField;
            }
            set {
                this.наимКазначПокField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОКТМОПок")]
        public string OKTMO {
            get {
                return this.оКТМОПокField;
            }
            set {
                this.оКТМОПокField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОКТМОМесПост")]
        public string OKMTODelivery {
            get {
                return this.оКТМОМесПостField;
            }
            set {
                this.оКТМОМесПостField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаОплПред")]
        public string MaxPaymentDate {
            get {
                return this.датаОплПредField;
            }
            set {
                this.датаОплПредField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("УчНомДенОбяз")]
        public string NumberOfObligation {
            get {
                return this.учНомДенОбязField;
            }
            set {
                this.учНомДенОбязField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОчерПлат")]
        public string PaymentQueue {
            get {
                return this.очерПлатField;
            }
            set {
                this.очерПлатField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВидПлат")]
        public PaymentType PaymentType {
            get {
                return this.видПлатField;
            }
            set {
                this.видПлатField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentTypeSpecified {
            get {
                return this.видПлатFieldSpecified;
            }
            set {
                this.видПлатFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IdentityRekvizitsDocCreator {
        
        private object itemField;
        
        private ItemChoiceType itemElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("ДаннИно", typeof(EdoMemberForeign))]
        [System.Xml.Serialization.XmlElementAttribute("ИННФЛ", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ИННЮЛ", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("НаимОИВ", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }
    
    public class IndividualShipper {
        
        private FIO фИОField;
        
        private string оснДоверФЛField;
        
        private string иныеСведField;
        
        private string иННФЛПринField;
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛПрин")]
        public string INN {
            get {
                return this.иННФЛПринField;
            }
            set {
                this.иННФЛПринField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class MoneyObligation {
        
        private string номСтрField;
        
        private string кодОбъектФАИПField;
        
        private KindOfAccets видСредствField;
        
        private string кодПокБюджКлассField;
        
        private string кодЦелиПокупField;
        
        private decimal сумАвансField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомСтр", DataType="integer")]
        public string RowNumber {
            get {
                return this.номСтрField;
            }
            set {
                this.номСтрField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодОбъектФАИП")]
        public string FAIP {
            get {
                return this.кодОбъектФАИПField;
            }
            set {
                this.кодОбъектФАИПField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВидСредств")]
        public KindOfAccets KindOfAccets {
            get {
                return this.видСредствField;
            }
            set {
                this.видСредствField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодПокБюджКласс")]
        public string BudgetCode {
            get {
                return this.кодПокБюджКлассField;
            }
            set {
                this.кодПокБюджКлассField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодЦелиПокуп")]
        public string TargetCode {
            get {
                return this.кодЦелиПокупField;
            }
            set {
                this.кодЦелиПокупField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СумАванс")]
        public decimal AdvanceSumm {
            get {
                return this.сумАвансField;
            }
            set {
                this.сумАвансField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PaperWarrant {
        
        private FIO фИОField;
        
        private string датаВыдДоверField;
        
        private string внНомДоверField;
        
        private string свИдДоверField;
        
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public FIO FIO {
            get {
                return this.фИОField;
            }
            set {
                this.фИОField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute("СвИдДовер")]
        public string IdentityInfo {
            get {
                return this.свИдДоверField;
            }
            set {
                this.свИдДоверField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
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
        
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public FIO FIO {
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
    }
    
    public class RepresentativeShipperOrg {
        
        private FIO фИОField;
        
        private string должностьField;
        
        private string иныеСведField;
        
        private string наимОргПринField;
        
        private string оснДоверОргПринField;
        
        private string оснПолнПредПринField;
        
        private string иННОргПринField;
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИННОргПрин")]
        public string INN {
            get {
                return this.иННОргПринField;
            }
            set {
                this.иННОргПринField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Signer {
        
        private FIO фИОField;
        
        private object[] itemsField;
        
        private string должнField;
        
        private SignerType типПодписField;
        
        private bool типПодписFieldSpecified;
        
        private string датаПодДокField;
        
        private WarrantConfirmationType спосПодтПолномField;
        
        private string допСведПодпField;
        
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public FIO FIO {
            get {
                return this.фИОField;
            }
            set {
                this.фИОField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СвДоверБум", typeof(PaperWarrant))]
        [System.Xml.Serialization.XmlElementAttribute("СвДоверЭл", typeof(DigitalWarrant))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute("ТипПодпис")]
        public SignerType SignerType {
            get {
                return this.типПодписField;
            }
            set {
                this.типПодписField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignerTypeSpecified {
            get {
                return this.типПодписFieldSpecified;
            }
            set {
                this.типПодписFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаПодДок")]
        public string WarrantDate {
            get {
                return this.датаПодДокField;
            }
            set {
                this.датаПодДокField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СпосПодтПолном")]
        public WarrantConfirmationType WarrantConfirmationType {
            get {
                return this.спосПодтПолномField;
            }
            set {
                this.спосПодтПолномField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДопСведПодп")]
        public string OtherInfo {
            get {
                return this.допСведПодпField;
            }
            set {
                this.допСведПодпField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
