namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_02 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Файл", Namespace="", IsNullable=false)]
    public class ON_NSCHFDOPPR_05_02 {
        
        private Document документField;
        
        private string идФайлField;
        
        private Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_02.Version версФормField;
        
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
        public string Id {
            get {
                return this.идФайлField;
            }
            set {
                this.идФайлField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВерсФорм")]
        public Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_02.Version Version {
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
        
        private Shipment свПерField;
        
        private BusinessOperationItem инфПолФХЖ3Field;
        
        [System.Xml.Serialization.XmlElementAttribute("СвПер")]
        public Shipment Shipment {
            get {
                return this.свПерField;
            }
            set {
                this.свПерField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ИнфПолФХЖ3")]
        public BusinessOperationItem BusinessOperationItem {
            get {
                return this.инфПолФХЖ3Field;
            }
            set {
                this.инфПолФХЖ3Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class AdditionalInfoAboutAction {
        
        private TypeOfObligation[] видОбязField;
        
        private SellerInfoAboutGos инфПродЗаГосКазнField;
        
        private EdoMember свФакторField;
        
        private DocRekvizits оснУстДенТребField;
        
        private DocRekvizits[] сопрДокФХЖField;
        
        private string идГосКонField;
        
        private SpecialCircumstances спОбстФСЧФField;
        
        private bool спОбстФСЧФFieldSpecified;
        
        private string спОбстФСЧФДОПField;
        
        private string спОбстФДОПField;
        
        [System.Xml.Serialization.XmlElementAttribute("ВидОбяз")]
        public TypeOfObligation[] TypeOfObligations {
            get {
                return this.видОбязField;
            }
            set {
                this.видОбязField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ИнфПродЗаГосКазн")]
        public SellerInfoAboutGos SellerInfoAboutGos {
            get {
                return this.инфПродЗаГосКазнField;
            }
            set {
                this.инфПродЗаГосКазнField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СвФактор")]
        public EdoMember FactorInfo {
            get {
                return this.свФакторField;
            }
            set {
                this.свФакторField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ОснУстДенТреб")]
        public DocRekvizits BaseDocument {
            get {
                return this.оснУстДенТребField;
            }
            set {
                this.оснУстДенТребField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СопрДокФХЖ")]
        public DocRekvizits[] AccompanyingDocuments {
            get {
                return this.сопрДокФХЖField;
            }
            set {
                this.сопрДокФХЖField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдГосКон")]
        public string IdGosContract {
            get {
                return this.идГосКонField;
            }
            set {
                this.идГосКонField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СпОбстФСЧФ")]
        public SpecialCircumstances SpecialCircumstancesSCH {
            get {
                return this.спОбстФСЧФField;
            }
            set {
                this.спОбстФСЧФField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpecialCircumstancesSCHSpecified {
            get {
                return this.спОбстФСЧФFieldSpecified;
            }
            set {
                this.спОбстФСЧФFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СпОбстФСЧФДОП")]
        public string SpecialCircumstancesUPDWithSCH {
            get {
                return this.спОбстФСЧФДОПField;
            }
            set {
                this.спОбстФСЧФДОПField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СпОбстФДОП")]
        public string SpecialCircumstances {
            get {
                return this.спОбстФДОПField;
            }
            set {
                this.спОбстФДОПField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class AdditionalInfoAboutGood {
        
        private DocRekvizits[] сопрДокТовField;
        
        private TaxData налУчАмортField;
        
        private SummVAL сумНалВосстField;
        
        private GoodTraceability[] сведПрослежField;
        
        private NumbersToolsIdentityGoods[] номСредИдентТовField;
        
        private GostSystemGoodInfo[] свГосСистField;
        
        private SignOfUnit прТовРабField;
        
        private bool прТовРабFieldSpecified;
        
        private string допПризнField;
        
        private string крНаимСтрПрField;
        
        private decimal надлОтпField;
        
        private bool надлОтпFieldSpecified;
        
        private string характерТовField;
        
        private string сортТовField;
        
        private string серияТовField;
        
        private string артикулТовField;
        
        private string кодТовField;
        
        private string гТИНField;
        
        private string кодКатField;
        
        private string кодВидТовField;
        
        private string кодВидПрField;
        
        private string кодТовОКДП2Field;
        
        private string допИнфПВидОField;
        
        [System.Xml.Serialization.XmlElementAttribute("СопрДокТов")]
        public DocRekvizits[] AccompanyingDocumentsInfo {
            get {
                return this.сопрДокТовField;
            }
            set {
                this.сопрДокТовField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("НалУчАморт")]
        public TaxData TaxData {
            get {
                return this.налУчАмортField;
            }
            set {
                this.налУчАмортField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СумНалВосст")]
        public SummVAL RecoveredSummVAL {
            get {
                return this.сумНалВосстField;
            }
            set {
                this.сумНалВосстField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СведПрослеж")]
        public GoodTraceability[] GoodTraceabilities {
            get {
                return this.сведПрослежField;
            }
            set {
                this.сведПрослежField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("НомСредИдентТов")]
        public NumbersToolsIdentityGoods[] NumbersToolsIdentityGoods {
            get {
                return this.номСредИдентТовField;
            }
            set {
                this.номСредИдентТовField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СвГосСист")]
        public GostSystemGoodInfo[] GostSystemGoodInfos {
            get {
                return this.свГосСистField;
            }
            set {
                this.свГосСистField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ПрТовРаб")]
        public SignOfUnit SignOfUnit {
            get {
                return this.прТовРабField;
            }
            set {
                this.прТовРабField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignOfUnitSpecified {
            get {
                return this.прТовРабFieldSpecified;
            }
            set {
                this.прТовРабFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДопПризн")]
        public string GoodTypeInfo {
            get {
                return this.допПризнField;
            }
            set {
                this.допПризнField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КрНаимСтрПр")]
        public string ShortCounryName {
            get {
                return this.крНаимСтрПрField;
            }
            set {
                this.крНаимСтрПрField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НадлОтп")]
        public decimal Count {
            get {
                return this.надлОтпField;
            }
            set {
                this.надлОтпField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CountSpecified {
            get {
                return this.надлОтпFieldSpecified;
            }
            set {
                this.надлОтпFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ХарактерТов")]
        public string Describe {
            get {
                return this.характерТовField;
            }
            set {
                this.характерТовField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СортТов")]
        public string Sort {
            get {
                return this.сортТовField;
            }
            set {
                this.сортТовField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СерияТов")]
        public string Seria {
            get {
                return this.серияТовField;
            }
            set {
                this.серияТовField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("АртикулТов")]
        public string Articul {
            get {
                return this.артикулТовField;
            }
            set {
                this.артикулТовField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодТов")]
        public string Code {
            get {
                return this.кодТовField;
            }
            set {
                this.кодТовField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ГТИН")]
        public string GTIN {
            get {
                return this.гТИНField;
            }
            set {
                this.гТИНField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодКат")]
        public string CatalogCode {
            get {
                return this.кодКатField;
            }
            set {
                this.кодКатField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодВидТов")]
        public string TypeCode {
            get {
                return this.кодВидТовField;
            }
            set {
                this.кодВидТовField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодВидПр", DataType="integer")]
        public string TypeProductCode {
            get {
                return this.кодВидПрField;
            }
            set {
                this.кодВидПрField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодТовОКДП2")]
        public string OKDP {
            get {
                return this.кодТовОКДП2Field;
            }
            set {
                this.кодТовОКДП2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДопИнфПВидО")]
        public string OtherInfo {
            get {
                return this.допИнфПВидОField;
            }
            set {
                this.допИнфПВидОField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Address {
        
        private object itemField;
        
        private string гЛНМестаField;
        
        [System.Xml.Serialization.XmlElementAttribute("АдрГАР", typeof(AddressGAR))]
        [System.Xml.Serialization.XmlElementAttribute("АдрИнф", typeof(AddressForeign))]
        [System.Xml.Serialization.XmlElementAttribute("АдрРФ", typeof(AddressRU))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ГЛНМеста")]
        public string GLNM {
            get {
                return this.гЛНМестаField;
            }
            set {
                this.гЛНМестаField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddressForeign {
        
        private string кодСтрField;
        
        private string наимСтранField;
        
        private string адрТекстField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодСтр")]
        public string CountryCode {
            get {
                return this.кодСтрField;
            }
            set {
                this.кодСтрField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимСтран")]
        public string CountryName {
            get {
                return this.наимСтранField;
            }
            set {
                this.наимСтранField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("АдрТекст")]
        public string TextAddress {
            get {
                return this.адрТекстField;
            }
            set {
                this.адрТекстField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddressGAR {
        
        private string регионField;
        
        private string наимРегионField;
        
        private TypeOrCodeOfAddressElement муниципРайонField;
        
        private TypeOrCodeOfAddressElement городСелПоселенField;
        
        private TypeOfNamingAddressElement населенПунктField;
        
        private TypeOfAddressElement элПланСтруктурField;
        
        private TypeOfAddressElement элУлДорСетиField;
        
        private string земелУчастокField;
        
        private NumberOfAddressElement[] зданиеField;
        
        private NumberOfAddressElement помещЗданияField;
        
        private NumberOfAddressElement помещКвартирыField;
        
        private string идНомField;
        
        private string индексField;
        
        [System.Xml.Serialization.XmlElementAttribute("Регион")]
        public string Region {
            get {
                return this.регионField;
            }
            set {
                this.регионField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("НаимРегион")]
        public string RegionName {
            get {
                return this.наимРегионField;
            }
            set {
                this.наимРегионField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("МуниципРайон")]
        public TypeOrCodeOfAddressElement MunicipalDistrict {
            get {
                return this.муниципРайонField;
            }
            set {
                this.муниципРайонField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ГородСелПоселен")]
        public TypeOrCodeOfAddressElement UrbanRuralSettlement {
            get {
                return this.городСелПоселенField;
            }
            set {
                this.городСелПоселенField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("НаселенПункт")]
        public TypeOfNamingAddressElement Locality {
            get {
                return this.населенПунктField;
            }
            set {
                this.населенПунктField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ЭлПланСтруктур")]
        public TypeOfAddressElement ElementOfPlanningStructure {
            get {
                return this.элПланСтруктурField;
            }
            set {
                this.элПланСтруктурField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ЭлУлДорСети")]
        public TypeOfAddressElement RoadNetworkElement {
            get {
                return this.элУлДорСетиField;
            }
            set {
                this.элУлДорСетиField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ЗемелУчасток")]
        public string Land {
            get {
                return this.земелУчастокField;
            }
            set {
                this.земелУчастокField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Здание")]
        public NumberOfAddressElement[] House {
            get {
                return this.зданиеField;
            }
            set {
                this.зданиеField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ПомещЗдания")]
        public NumberOfAddressElement Room {
            get {
                return this.помещЗданияField;
            }
            set {
                this.помещЗданияField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ПомещКвартиры")]
        public NumberOfAddressElement Appartament {
            get {
                return this.помещКвартирыField;
            }
            set {
                this.помещКвартирыField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдНом")]
        public string Id {
            get {
                return this.идНомField;
            }
            set {
                this.идНомField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Индекс")]
        public string Index {
            get {
                return this.индексField;
            }
            set {
                this.индексField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddressRU {
        
        private string индексField;
        
        private string кодРегионField;
        
        private string наимРегионField;
        
        private string районField;
        
        private string городField;
        
        private string населПунктField;
        
        private string улицаField;
        
        private string домField;
        
        private string корпусField;
        
        private string квартField;
        
        private string иныеСведField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("Индекс")]
        public string Index {
            get {
                return this.индексField;
            }
            set {
                this.индексField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодРегион")]
        public string RegionCode {
            get {
                return this.кодРегионField;
            }
            set {
                this.кодРегионField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимРегион")]
        public string RegionName {
            get {
                return this.наимРегионField;
            }
            set {
                this.наимРегионField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Район")]
        public string Area {
            get {
                return this.районField;
            }
            set {
                this.районField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Город")]
        public string City {
            get {
                return this.городField;
            }
            set {
                this.городField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаселПункт")]
        public string Locality {
            get {
                return this.населПунктField;
            }
            set {
                this.населПунктField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Улица")]
        public string Street {
            get {
                return this.улицаField;
            }
            set {
                this.улицаField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Дом")]
        public string House {
            get {
                return this.домField;
            }
            set {
                this.домField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Корпус")]
        public string Building {
            get {
                return this.корпусField;
            }
            set {
                this.корпусField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Кварт")]
        public string Quarter {
            get {
                return this.квартField;
            }
            set {
                this.квартField = value;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class BankInfo {
        
        private BankRekvizits свБанкField;
        
        private string номерСчетаField;
        
        [System.Xml.Serialization.XmlElementAttribute("СвБанк")]
        public BankRekvizits BankRekvizits {
            get {
                return this.свБанкField;
            }
            set {
                this.свБанкField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомерСчета")]
        public string AccountNumber {
            get {
                return this.номерСчетаField;
            }
            set {
                this.номерСчетаField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class BankRekvizits {
        
        private string наимБанкField;
        
        private string бИКField;
        
        private string корСчетField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимБанк")]
        public string BankName {
            get {
                return this.наимБанкField;
            }
            set {
                this.наимБанкField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("БИК")]
        public string BIK {
            get {
                return this.бИКField;
            }
            set {
                this.бИКField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КорСчет")]
        public string CorrespondentAccount {
            get {
                return this.корСчетField;
            }
            set {
                this.корСчетField = value;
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
        public TextInfo[] TextInfo {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ConsignorInfo {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("ГрузОтпр", typeof(EdoMember))]
        [System.Xml.Serialization.XmlElementAttribute("ОнЖе", typeof(ConsignorSame))]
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
    public class Contact {
        
        private string[] тлфField;
        
        private string[] элПочтаField;
        
        private string инКонтField;
        
        [System.Xml.Serialization.XmlElementAttribute("Тлф")]
        public string[] Тлф {
            get {
                return this.тлфField;
            }
            set {
                this.тлфField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ЭлПочта")]
        public string[] ЭлПочта {
            get {
                return this.элПочтаField;
            }
            set {
                this.элПочтаField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИнКонт {
            get {
                return this.инКонтField;
            }
            set {
                this.инКонтField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Correction {
        
        private string номИспрField;
        
        private string датаИспрField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомИспр", DataType="integer")]
        public string CorrectionNumber {
            get {
                return this.номИспрField;
            }
            set {
                this.номИспрField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаИспр")]
        public string CorrectionDate {
            get {
                return this.датаИспрField;
            }
            set {
                this.датаИспрField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Currency {
        
        private string кодОКВField;
        
        private string наимОКВField;
        
        private decimal курсВалField;
        
        private bool курсВалFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодОКВ")]
        public string CodeOKV {
            get {
                return this.кодОКВField;
            }
            set {
                this.кодОКВField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОКВ")]
        public string OKV {
            get {
                return this.наимОКВField;
            }
            set {
                this.наимОКВField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КурсВал")]
        public decimal Currencies {
            get {
                return this.курсВалField;
            }
            set {
                this.курсВалField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrenciesSpecified {
            get {
                return this.курсВалFieldSpecified;
            }
            set {
                this.курсВалFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class CustomsDeclaration {
        
        private string кодПроисхField;
        
        private string номерДТField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодПроисх")]
        public string CountryCode {
            get {
                return this.кодПроисхField;
            }
            set {
                this.кодПроисхField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомерДТ")]
        public string Number {
            get {
                return this.номерДТField;
            }
            set {
                this.номерДТField = value;
            }
        }
    }
}
