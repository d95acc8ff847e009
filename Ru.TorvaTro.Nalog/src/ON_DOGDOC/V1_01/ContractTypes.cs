namespace Ru.TorvaTro.Nalog.ON_DOGDOC.V1_01 {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class PowerOfAttorneyInfo {
        
        private string _number;
        
        private string _startDate;
        
        private string _internalNumber;
        
        private string _internalDate;
        
        private string _rejectSystemInfo;

        [System.Xml.Serialization.XmlAttributeAttribute("НомДовер")]
        public string Number {
            get {
                return this._number;
            }
            set {
                this._number = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаНач")]
        public string StartDate {
            get {
                return this._startDate;
            }
            set {
                this._startDate = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВнНомДовер")]
        public string InternalNumber {
            get {
                return this._internalNumber;
            }
            set {
                this._internalNumber = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаВнРегДовер")]
        public string InternalDate {
            get {
                return this._internalDate;
            }
            set {
                this._internalDate = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СведСистОтм")]
        public string RejectSystemInfo {
            get {
                return this._rejectSystemInfo;
            }
            set {
                this._rejectSystemInfo = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class PowerOfAttorneyPapper {
        
        private Fio _fIO;
        
        private string _startDate;
        
        private string _internalNumber;
        
        private string _info;

        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public Fio FIO {
            get {
                return this._fIO;
            }
            set {
                this._fIO = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаНач")]
        public string StartDate {
            get {
                return this._startDate;
            }
            set {
                this._startDate = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВнНомДовер")]
        public string InternalNumber {
            get {
                return this._internalNumber;
            }
            set {
                this._internalNumber = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СвИдДовер")]
        public string Info {
            get {
                return this._info;
            }
            set {
                this._info = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class RussianAddressInKLADR {
        
        private string _index;
        
        private string _regionCode;
        
        private string _area;
        
        private string _city;
        
        private string _locality;
        
        private string _street;
        
        private string _house;
        
        private string _building;
        
        private string _quarter;
        
        private string _otherInfo;

        [System.Xml.Serialization.XmlAttributeAttribute("Индекс")]
        public string Index {
            get {
                return this._index;
            }
            set {
                this._index = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодРегион")]
        public string RegionCode {
            get {
                return this._regionCode;
            }
            set {
                this._regionCode = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Район")]
        public string Area {
            get {
                return this._area;
            }
            set {
                this._area = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Город")]
        public string City {
            get {
                return this._city;
            }
            set {
                this._city = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаселПункт")]
        public string Locality {
            get {
                return this._locality;
            }
            set {
                this._locality = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Улица")]
        public string Street {
            get {
                return this._street;
            }
            set {
                this._street = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Дом")]
        public string House {
            get {
                return this._house;
            }
            set {
                this._house = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Корпус")]
        public string Building {
            get {
                return this._building;
            }
            set {
                this._building = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Кварт")]
        public string Quarter {
            get {
                return this._quarter;
            }
            set {
                this._quarter = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвед")]
        public string OtherInfo {
            get {
                return this._otherInfo;
            }
            set {
                this._otherInfo = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SubjectOfContract {
        
        private SumNDS _summ;

        private ExciseAmount _excise;

        private InformationField _infoField;

        private string _rowNumber;

        private SignOfSubjectInContract _signOfSubjectInContract;

        private string _catalogCode;

        private string _tnved;

        private string _okpd2;

        private string _okved2;

        private DealType _dealType;

        private bool видСделFieldSpecified;

        private string _goodName;

        private decimal _count;

        private bool колТовFieldSpecified;

        private string _oKEI;

        private decimal _price;

        private bool ценаТовFieldSpecified;

        private decimal _summWithoutVAL;

        private bool стТовБезНДСFieldSpecified;

        private TaxRate _taxRate;

        private bool налСтFieldSpecified;

        private decimal _summWithVAL;

        private bool стТовУчНалFieldSpecified;

        private string _oKV;

        [System.Xml.Serialization.XmlElementAttribute("СумНал")]
        public SumNDS Summ {
            get {
                return this._summ;
            }
            set {
                this._summ = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Акциз")]
        public ExciseAmount Excise {
            get {
                return this._excise;
            }
            set {
                this._excise = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ИнфПол")]
        public InformationField InfoField {
            get {
                return this._infoField;
            }
            set {
                this._infoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомСтр", DataType="integer")]        
        public string RowNumber {
            get {
                return this._rowNumber;
            }
            set {
                this._rowNumber = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ПрПред")]
        public SignOfSubjectInContract SignOfSubjectInContract {
            get {
                return this._signOfSubjectInContract;
            }
            set {
                this._signOfSubjectInContract = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодКат")]
        public string CatalogCode {
            get {
                return this._catalogCode;
            }
            set {
                this._catalogCode = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ТНВЭД")]
        public string TNVED {
            get {
                return this._tnved;
            }
            set {
                this._tnved = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОКПД2")]
        public string OKPD2 {
            get {
                return this._okpd2;
            }
            set {
                this._okpd2 = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОКВЭД2")]
        public string OKVED2 {
            get {
                return this._okved2;
            }
            set {
                this._okved2 = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВидСдел")]
        public DealType DealType {
            get {
                return this._dealType;
            }
            set {
                this._dealType = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DealTypeSpecified {
            get {
                return this.видСделFieldSpecified;
            }
            set {
                this.видСделFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимТов")]
        public string GoodsName {
            get {
                return this._goodName;
            }
            set {
                this._goodName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КолТов")]
        public decimal Count {
            get {
                return this._count;
            }
            set {
                this._count = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CountSpecified {
            get {
                return this.колТовFieldSpecified;
            }
            set {
                this.колТовFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОКЕИ_Тов")]
        public string OKEI {
            get {
                return this._oKEI;
            }
            set {
                this._oKEI = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ЦенаТов")]
        public decimal Price {
            get {
                return this._price;
            }
            set {
                this._price = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceSpecified {
            get {
                return this.ценаТовFieldSpecified;
            }
            set {
                this.ценаТовFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СтТовБезНДС")]
        public decimal SummWithoutVAL {
            get {
                return this._summWithoutVAL;
            }
            set {
                this._summWithoutVAL = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummWithoutVALSpecified {
            get {
                return this.стТовБезНДСFieldSpecified;
            }
            set {
                this.стТовБезНДСFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НалСт")]
        public TaxRate TaxRate {
            get {
                return this._taxRate;
            }
            set {
                this._taxRate = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxRateSpecified {
            get {
                return this.налСтFieldSpecified;
            }
            set {
                this.налСтFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СтТовУчНал")]
        public decimal SummWithVAL {
            get {
                return this._summWithVAL;
            }
            set {
                this._summWithVAL = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummWithVALSpecified {
            get {
                return this.стТовУчНалFieldSpecified;
            }
            set {
                this.стТовУчНалFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодОКВ")]
        public string OKV {
            get {
                return this._oKV;
            }
            set {
                this._oKV = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SumNDS {

        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute(ElementName="БезНДС", Type = typeof(SumTypeWithoutNDS))]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="СумНДС", Type = typeof(decimal))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class TextInformation {
        
        private string _identifier;
        
        private string _value;
        
        [System.Xml.Serialization.XmlAttributeAttribute("Идентиф")]
        public string Identifier {
            get {
                return this._identifier;
            }
            set {
                this._identifier = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Значение")]
        public string Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class TotalCostAndSubjectOfContract {
        
        private SubjectOfContract[] _subjectOfContract;
        
        private decimal _amountSumWithVat;
        
        private bool общСтУчНДСFieldSpecified;
        
        private decimal _amountSumWithoutVat;
        
        private bool общСтБезНДСFieldSpecified;
        
        private decimal _vat;
        
        private bool сумНалДокFieldSpecified;
        
        private string _oKV;

        [System.Xml.Serialization.XmlElementAttribute(ElementName="ПредметДок")]
        public SubjectOfContract[] SubjectOfContract {
            get {
                return this._subjectOfContract;
            }
            set {
                this._subjectOfContract = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОбщСтУчНДС")]
        public decimal AmountSumWithVat {
            get {
                return this._amountSumWithVat;
            }
            set {
                this._amountSumWithVat = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountSumWithVatSpecified {
            get {
                return this.общСтУчНДСFieldSpecified;
            }
            set {
                this.общСтУчНДСFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОбщСтБезНДС")]
        public decimal AmountSumWithoutVat {
            get {
                return this._amountSumWithoutVat;
            }
            set {
                this._amountSumWithoutVat = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountSumWithoutVatSpecified {
            get {
                return this.общСтБезНДСFieldSpecified;
            }
            set {
                this.общСтБезНДСFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СумНалДок")]
        public decimal Vat {
            get {
                return this._vat;
            }
            set {
                this._vat = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VatSpecified {
            get {
                return this.сумНалДокFieldSpecified;
            }
            set {
                this.сумНалДокFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодОКВ")]
        public string OKV {
            get {
                return this._oKV;
            }
            set {
                this._oKV = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class UlTaxNotRegistered {
        
        private string[] _kPP;
        
        private string _fullName;
        
        private string _iNN;
        
        private string _ogrn;
        
        private string _otherInfo;

        [System.Xml.Serialization.XmlElementAttribute("КПП")]
        public string[] KPP {
            get {
                return this._kPP;
            }
            set {
                this._kPP = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string FullName {
            get {
                return this._fullName;
            }
            set {
                this._fullName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string INN {
            get {
                return this._iNN;
            }
            set {
                this._iNN = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОГРН")]
        public string Ogrn {
            get {
                return this._ogrn;
            }
            set {
                this._ogrn = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвед")]
        public string OtherInfo {
            get {
                return this._otherInfo;
            }
            set {
                this._otherInfo = value;
            }
        }
    }
}
