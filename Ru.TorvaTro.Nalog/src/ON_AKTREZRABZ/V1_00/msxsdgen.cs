namespace Ru.TorvaTro.Nalog.ON_AKTREZRABZ.V1_00 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class WorkAcceptanceWithCorrectableDeficiencies {
        
        private object itemField;
        
        private decimal _goodsPriceWithoutVat;
        
        private decimal _goodsPriceWithVat;
        
        private bool стТовУчНалИтогFieldSpecified;
        
        private decimal _sumToPayForPeriod;
        
        private bool итогКПеречислОтчFieldSpecified;
        
        private decimal _sumToPayFromStart;
        
        private bool итогКПеречислСНачFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("ОтсСумНДС", typeof(Ru.TorvaTro.Nalog.ON_AKTREZRABZ.V1_00.Enums.ФайлДокументСодФХЖ4СвПриемИтогУмСтоимДогОтсСумНДС))]
        [System.Xml.Serialization.XmlElementAttribute("СумНалИтог", typeof(decimal))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СтТовБезНДСИтог")]
        public decimal GoodsPriceWithoutVat {
            get {
                return this._goodsPriceWithoutVat;
            }
            set {
                this._goodsPriceWithoutVat = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СтТовУчНалИтог")]
        public decimal GoodsPriceWithVat {
            get {
                return this._goodsPriceWithVat;
            }
            set {
                this._goodsPriceWithVat = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GoodsPriceWithVatSpecified {
            get {
                return this.стТовУчНалИтогFieldSpecified;
            }
            set {
                this.стТовУчНалИтогFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИтогКПеречислОтч")]
        public decimal SumToPayForPeriod {
            get {
                return this._sumToPayForPeriod;
            }
            set {
                this._sumToPayForPeriod = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SumToPayForPeriodSpecified {
            get {
                return this.итогКПеречислОтчFieldSpecified;
            }
            set {
                this.итогКПеречислОтчFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИтогКПеречислСНач")]
        public decimal SumToPayFromStart {
            get {
                return this._sumToPayFromStart;
            }
            set {
                this._sumToPayFromStart = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SumToPayFromStartSpecified {
            get {
                return this.итогКПеречислСНачFieldSpecified;
            }
            set {
                this.итогКПеречислСНачFieldSpecified = value;
            }
        }
    }
}

namespace Ru.TorvaTro.Nalog.ON_AKTREZRABP {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Файл", Namespace="", IsNullable=false)]
    public partial class ON_AKTREZRABP_V1_00 {
        
        private Ru.TorvaTro.Nalog.ON_AKTREZRABP.V1_00.Document _document;
        
        private string _idFile;
        
        private string _programVersion;
        
        private Ru.TorvaTro.Nalog.ON_AKTREZRABP.V1_00.FormatVersion _formatVersion;
        
        [System.Xml.Serialization.XmlElementAttribute("Документ")]
        public Ru.TorvaTro.Nalog.ON_AKTREZRABP.V1_00.Document Document {
            get {
                return this._document;
            }
            set {
                this._document = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайл")]
        public string IdFile {
            get {
                return this._idFile;
            }
            set {
                this._idFile = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВерсПрог")]
        public string ProgramVersion {
            get {
                return this._programVersion;
            }
            set {
                this._programVersion = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВерсФорм")]
        public Ru.TorvaTro.Nalog.ON_AKTREZRABP.V1_00.FormatVersion FormatVersion {
            get {
                return this._formatVersion;
            }
            set {
                this._formatVersion = value;
            }
        }
    }
}

namespace Ru.TorvaTro.Nalog.ON_AKTREZRABP.V1_00 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AdditionalFieldForStructuredInfo {
        
        private System.Xml.XmlElement[] anyField;
        
        private string _additionalPackageName;
        
        private string _version;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИмяДопПакета")]
        public string AdditionalPackageName {
            get {
                return this._additionalPackageName;
            }
            set {
                this._additionalPackageName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Версия")]
        public string AdditionalPackageVersion {
            get {
                return this._version;
            }
            set {
                this._version = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Address {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("АдрИнф", typeof(AddressInformation))]
        [System.Xml.Serialization.XmlElementAttribute("АдрРФ", typeof(RussianAddress))]
        [System.Xml.Serialization.XmlElementAttribute("КодГАР", typeof(string))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AddressInformation {
        
        private string _countryCode;
        
        private string _textAddress;
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодСтр")]
        public string CountryCode {
            get {
                return this._countryCode;
            }
            set {
                this._countryCode = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("АдрТекст")]
        public string TextAddress {
            get {
                return this._textAddress;
            }
            set {
                this._textAddress = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class AmountAtTheRate {
        
        private object itemField;
        
        private string[] _positionNumber;
        
        private VatRate _taxRate;
        
        private decimal _taxBase;
        
        [System.Xml.Serialization.XmlElementAttribute("НДСНалАг", typeof(VatAgent))]
        [System.Xml.Serialization.XmlElementAttribute("НеобНДС", typeof(AmountVatRelatedToNonVatableTaxBase))]
        [System.Xml.Serialization.XmlElementAttribute("СумНДС", typeof(decimal))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("НомПозСт")]
        public string[] PositionNumber {
            get {
                return this._positionNumber;
            }
            set {
                this._positionNumber = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НалСт")]
        public VatRate TaxRate {
            get {
                return this._taxRate;
            }
            set {
                this._taxRate = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НалБаза")]
        public decimal TaxBase {
            get {
                return this._taxBase;
            }
            set {
                this._taxBase = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AmountPerAct {
        
        private object itemField;
        
        private AmountAtTheRate[] _priceAtRate;
        
        private decimal _costWithoutVat;
        
        private decimal _totalSumm;
        
        private bool стТовУчНалВсегоFieldSpecified;
        
        private decimal _priceWithVat;
        
        private bool стУчНалВсВалДогFieldSpecified;
        
        private decimal _vat;
        
        private bool сумНалВсВалДогFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("ОтсСумНДС", typeof(NoVat))]
        [System.Xml.Serialization.XmlElementAttribute("СумНалВсего", typeof(decimal))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СумПоСтавке")]
        public AmountAtTheRate[] PriceAtRate {
            get {
                return this._priceAtRate;
            }
            set {
                this._priceAtRate = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СтТовБезНДСВсего")]
        public decimal CostWithoutVat {
            get {
                return this._costWithoutVat;
            }
            set {
                this._costWithoutVat = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СтТовУчНалВсего")]
        public decimal TotalSumm {
            get {
                return this._totalSumm;
            }
            set {
                this._totalSumm = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalSummSpecified {
            get {
                return this.стТовУчНалВсегоFieldSpecified;
            }
            set {
                this.стТовУчНалВсегоFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СтУчНалВсВалДог")]
        public decimal PriceWithVat {
            get {
                return this._priceWithVat;
            }
            set {
                this._priceWithVat = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceWithVatSpecified {
            get {
                return this.стУчНалВсВалДогFieldSpecified;
            }
            set {
                this.стУчНалВсВалДогFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СумНалВсВалДог")]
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
                return this.сумНалВсВалДогFieldSpecified;
            }
            set {
                this.сумНалВсВалДогFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BankInfo {
        
        private string _bankName;
        
        private string _bIK;
        
        private string _correspondentAccount;
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимБанк")]
        public string BankName {
            get {
                return this._bankName;
            }
            set {
                this._bankName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("БИК")]
        public string BIK {
            get {
                return this._bIK;
            }
            set {
                this._bIK = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КорСчет")]
        public string CorrespondentAccount {
            get {
                return this._correspondentAccount;
            }
            set {
                this._correspondentAccount = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BankRequisites {
        
        private BankInfo _bankRekvizits;
        
        private string _accountNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("СвБанк")]
        public BankInfo BankRekvizits {
            get {
                return this._bankRekvizits;
            }
            set {
                this._bankRekvizits = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомерСчета")]
        public string AccountNumber {
            get {
                return this._accountNumber;
            }
            set {
                this._accountNumber = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BuildingGroundsAndCircumstances {
        
        private IdentifierFeatureForDoc _idFeatureForDoc;
        
        private IdentifierRequisitesOfSubject _inverstorIdentificationDetails;
        
        private IdentifierRequisitesOfSubject _customRequisites;
        
        private IdentifierRequisitesOfSubject[] _subcontractorRequisites;
        
        private AdditionalFieldForStructuredInfo _additionalFieldForStructuredInfo;
        
        private MunicipalNeedsFlag _municipalNeedsFlag;
        
        private string _registryContractNumber;
        
        private ManySubjectsFlag _manySubjectsFlag;
        
        private bool прНескОбъектFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("ИдКонтрСтр")]
        public IdentifierFeatureForDoc IdentifierFeatureForDoc {
            get {
                return this._idFeatureForDoc;
            }
            set {
                this._idFeatureForDoc = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ИдИнвСтр")]
        public IdentifierRequisitesOfSubject InvestoreIdentificationDetails {
            get {
                return this._inverstorIdentificationDetails;
            }
            set {
                this._inverstorIdentificationDetails = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ИдЗакСтр")]
        public IdentifierRequisitesOfSubject CustomerRequisites {
            get {
                return this._customRequisites;
            }
            set {
                this._customRequisites = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ИдСубПодрСтр")]
        public IdentifierRequisitesOfSubject[] SubcontractorRequisites {
            get {
                return this._subcontractorRequisites;
            }
            set {
                this._subcontractorRequisites = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ДопПолеСтрИнф")]
        public AdditionalFieldForStructuredInfo AdditionalFieldForStructuredInfo {
            get {
                return this._additionalFieldForStructuredInfo;
            }
            set {
                this._additionalFieldForStructuredInfo = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ПрГосМун")]
        public MunicipalNeedsFlag MunicipalNeedsFlag {
            get {
                return this._municipalNeedsFlag;
            }
            set {
                this._municipalNeedsFlag = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("РеестрНомКонт")]
        public string RegistryContractNumber {
            get {
                return this._registryContractNumber;
            }
            set {
                this._registryContractNumber = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ПрНескОбъект")]
        public ManySubjectsFlag ManySubjectsFlag {
            get {
                return this._manySubjectsFlag;
            }
            set {
                this._manySubjectsFlag = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ManySubjectsFlagSpecified {
            get {
                return this.прНескОбъектFieldSpecified;
            }
            set {
                this.прНескОбъектFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class CalculationInfo {
        
        private ClaimsAndDeductionsSum _accountingRequiredHold;
        
        private ClaimsAndDeductionsSum _accountingRequiredHoldFrom;
        
        private InformationField[] _infoAboutCalculations;
        
        private AdditionalFieldForStructuredInfo _additionalFieldForStructuredInfo;
        
        private decimal _amountToPay;
        
        private bool всегоКОплатОтчFieldSpecified;
        
        private decimal _amountToPayWithVat;
        
        private bool всегоКОплатеСНачFieldSpecified;
        
        private decimal _vatForWorkPeriod;
        
        private decimal _vatAmountFromStart;
        
        private bool сумУдержВсегоСНачFieldSpecified;
        
        private decimal _additionalRequirementsSumForPeriod;
        
        private decimal _additionalRequirementsSumFromStart;
        
        private bool сумТребВсегоСНачFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("УчетТребУдерж")]
        public ClaimsAndDeductionsSum AccountingRequiredHold {
            get {
                return this._accountingRequiredHold;
            }
            set {
                this._accountingRequiredHold = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("УчетТребУдержСНач")]
        public ClaimsAndDeductionsSum AccountingRequiredHoldFrom {
            get {
                return this._accountingRequiredHoldFrom;
            }
            set {
                this._accountingRequiredHoldFrom = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ИнфПолСвОРасч")]
        public InformationField[] InfoAboutCalculations {
            get {
                return this._infoAboutCalculations;
            }
            set {
                this._infoAboutCalculations = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ДопПолеСтрИнф")]
        public AdditionalFieldForStructuredInfo AdditionalFieldForStructuredInfo {
            get {
                return this._additionalFieldForStructuredInfo;
            }
            set {
                this._additionalFieldForStructuredInfo = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВсегоКОплатОтч")]
        public decimal AmountToPay {
            get {
                return this._amountToPay;
            }
            set {
                this._amountToPay = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountToPaySpecified {
            get {
                return this.всегоКОплатОтчFieldSpecified;
            }
            set {
                this.всегоКОплатОтчFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВсегоКОплатеСНач")]
        public decimal AmountToPayWithVat {
            get {
                return this._amountToPayWithVat;
            }
            set {
                this._amountToPayWithVat = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountToPayWithVatSpecified {
            get {
                return this.всегоКОплатеСНачFieldSpecified;
            }
            set {
                this.всегоКОплатеСНачFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СумУдержВсегоОтч")]
        public decimal VatForWorkPeriod {
            get {
                return this._vatForWorkPeriod;
            }
            set {
                this._vatForWorkPeriod = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СумУдержВсегоСНач")]
        public decimal VatAmountFromStart {
            get {
                return this._vatAmountFromStart;
            }
            set {
                this._vatAmountFromStart = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VatAmountFromStartSpecified {
            get {
                return this.сумУдержВсегоСНачFieldSpecified;
            }
            set {
                this.сумУдержВсегоСНачFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СумТребВсегоОтч")]
        public decimal AdditionalRequirementsSumForPeriod {
            get {
                return this._additionalRequirementsSumForPeriod;
            }
            set {
                this._additionalRequirementsSumForPeriod = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СумТребВсегоСНач")]
        public decimal AdditionalRequirementsSumFromStart {
            get {
                return this._additionalRequirementsSumFromStart;
            }
            set {
                this._additionalRequirementsSumFromStart = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdditionalRequirementsSumFromStartSpecified {
            get {
                return this.сумТребВсегоСНачFieldSpecified;
            }
            set {
                this.сумТребВсегоСНачFieldSpecified = value;
            }
        }
    }
}
