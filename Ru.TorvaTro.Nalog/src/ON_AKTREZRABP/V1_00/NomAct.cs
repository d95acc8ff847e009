namespace Ru.TorvaTro.Nalog.ON_AKTREZRABP.V1_00 {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ConstructiveSolutionSection {
        
        private PerformedWorkInfo[] _performedWorksInfo;
        
        private object item;

        private object item1;

        private object item2;

        private InformationField[] _sectionInformationField;

        private AdditionalFieldForStructuredInfo _additionalFieldForStructuredInfo;

        private string _rowNumber;

        private string _sectionNumberToTheEstimateContract;

        private string _sectionNumberInTheListOfWorks;

        private string _sectionName;

        private decimal _sumWithoutVat;
        
        private bool стБезНДСРаздСметFieldSpecified;

        private decimal _sumWithVatForEstimate;

        private bool стСНДСРаздСметFieldSpecified;

        private decimal _sumWithoutVatForPeriod;

        private decimal _sumWithVatForPeriod;

        private bool стСНДСРаздОтчFieldSpecified;

        private decimal _sumWihtoutVatFromStart;

        private bool стБезНДСРаздСНачFieldSpecified;

        private decimal _sumWithVatPerSectionFromStart;

        private bool стСНДСРаздСНачFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("СвВидРаб")]
        public PerformedWorkInfo[] PerformedWorksInfo {
            get {
                return this._performedWorksInfo;
            }
            set {
                this._performedWorksInfo = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("ПрочеркНалСмет", typeof(ФайлДокументНаимИСтРазделПрочеркНалСмет))]
        [System.Xml.Serialization.XmlElementAttribute("СумНалРаздСмет", typeof(decimal))]
        public object Item {
            get {
                return this.item;
            }
            set {
                this.item = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ПрочеркНалОтч", typeof(ФайлДокументНаимИСтРазделПрочеркНалОтч))]
        [System.Xml.Serialization.XmlElementAttribute("СумНалРаздОтч", typeof(decimal))]
        public object Item1 {
            get {
                return this.item1;
            }
            set {
                this.item1 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ПрочеркНалСНач", typeof(ФайлДокументНаимИСтРазделПрочеркНалСНач))]
        [System.Xml.Serialization.XmlElementAttribute("СумНалРаздСНач", typeof(decimal))]
        public object Item2 {
            get {
                return this.item2;
            }
            set {
                this.item2 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ИнфПолРазд")]
        public InformationField[] SectionInformationField {
            get {
                return this._sectionInformationField;
            }
            set {
                this._sectionInformationField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомСтр", DataType="integer")]
        public string RowNumber {
            get {
                return this._rowNumber;
            }
            set {
                this._rowNumber = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ПозРаздСмет")]
        public string SectionNumberToTheEstimateContract {
            get {
                return this._sectionNumberToTheEstimateContract;
            }
            set {
                this._sectionNumberToTheEstimateContract = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомРазд", DataType="integer")]
        public string SectionNumberInTheListOfWorks {
            get {
                return this._sectionNumberInTheListOfWorks;
            }
            set {
                this._sectionNumberInTheListOfWorks = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимРаздел")]
        public string SectionName {
            get {
                return this._sectionName;
            }
            set {
                this._sectionName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СтБезНДСРаздСмет")]
        public decimal SumWithoutVatEstimate {
            get {
                return this._sumWithoutVat;
            }
            set {
                this._sumWithoutVat = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SumWithoutVatEstimateSpecified {
            get {
                return this.стБезНДСРаздСметFieldSpecified;
            }
            set {
                this.стБезНДСРаздСметFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СтСНДСРаздСмет")]
        public decimal SumWithVatForEstimate {
            get {
                return this._sumWithVatForEstimate;
            }
            set {
                this._sumWithVatForEstimate = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SumWithVatForEstimateSpecified {
            get {
                return this.стСНДСРаздСметFieldSpecified;
            }
            set {
                this.стСНДСРаздСметFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СтБезНДСРаздОтч")]
        public decimal SumWithoutVatForPeriod {
            get {
                return this._sumWithoutVatForPeriod;
            }
            set {
                this._sumWithoutVatForPeriod = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("СтСНДСРаздОтч")]
        public decimal SumWithVatForPeriod {
            get {
                return this._sumWithVatForPeriod;
            }
            set {
                this._sumWithVatForPeriod = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SumWithVatForPeriodSpecified {
            get {
                return this.стСНДСРаздОтчFieldSpecified;
            }
            set {
                this.стСНДСРаздОтчFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СтБезНДСРаздСНач")]
        public decimal SumWithoutVatFromStart {
            get {
                return this._sumWihtoutVatFromStart;
            }
            set {
                this._sumWihtoutVatFromStart = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SumWithoutVatFromStartSpecified {
            get {
                return this.стБезНДСРаздСНачFieldSpecified;
            }
            set {
                this.стБезНДСРаздСНачFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СтСНДСРаздСНач")]
        public decimal SumWithVatPerSectionFromStart {
            get {
                return this._sumWithVatPerSectionFromStart;
            }
            set {
                this._sumWithVatPerSectionFromStart = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SumWithVatPerSectionFromStartSpecified {
            get {
                return this.стСНДСРаздСНачFieldSpecified;
            }
            set {
                this.стСНДСРаздСНачFieldSpecified = value;
            }
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Contact {
        
        private string[] _phone;
        
        private string[] _email;
        
        private string инКонтField;
        
        [System.Xml.Serialization.XmlElementAttribute("Тлф")]
        public string[] Phone {
            get {
                return this._phone;
            }
            set {
                this._phone = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ЭлПочта")]
        public string[] Email {
            get {
                return this._email;
            }
            set {
                this._email = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИнКонт")]
        public string ИнКонт {
            get {
                return this.инКонтField;
            }
            set {
                this.инКонтField = value;
            }
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DataChangesPreviousPeriod {
        
        private Changes[] _errorPreviosPeriod;
        
        private Changes[] _errorCurrentPeriod;
        
        [System.Xml.Serialization.XmlElementAttribute("ОшибПрПер")]
        public Changes[] ErrorsPreviosPeriod {
            get {
                return this._errorPreviosPeriod;
            }
            set {
                this._errorPreviosPeriod = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("НовОбстПрПер")]
        public Changes[] ErrorsCurrentPeriod {
            get {
                return this._errorCurrentPeriod;
            }
            set {
                this._errorCurrentPeriod = value;
            }
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DocFormationSettings {
        
        private ValueAddedTaxFlag _valueAddedTaxFlag;
        
        private AccumulationFlag _accumulationFlag;
        
        private string _priceIndexSign;
        
        private DegreeAggregation _degreeAggregation;

        private bool степАгрегFieldSpecified;

        private SettlementInformationByAgreement _settlementInformationByAgreement;
        
        [System.Xml.Serialization.XmlAttributeAttribute("ПрНДСВИтог")]
        public ValueAddedTaxFlag ValueAddedTaxFlag {
            get {
                return this._valueAddedTaxFlag;
            }
            set {
                this._valueAddedTaxFlag = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ПрНакИтог")]
        public AccumulationFlag AccumulationFlag {
            get {
                return this._accumulationFlag;
            }
            set {
                this._accumulationFlag = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ПрИндЦен")]
        public string PriceIndexSign {
            get {
                return this._priceIndexSign;
            }
            set {
                this._priceIndexSign = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СтепАгрег")]
        public DegreeAggregation DegreeAggregation {
            get {
                return this._degreeAggregation;
            }
            set {
                this._degreeAggregation = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DegreeAggregationSpecified {
            get {
                return this.степАгрегFieldSpecified;
            }
            set {
                this.степАгрегFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ПрСведРасчСогл")]
        public SettlementInformationByAgreement SettlementInformationByAgreement {
            get {
                return this._settlementInformationByAgreement;
            }
            set {
                this._settlementInformationByAgreement = value;
            }
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DocRequisites {
        
        private IdentifierRequisitesOfSubject[] _docCreatorSubjectRequisites;
        
        private string _docName;
        
        private string _documentNumber;
        
        private string _docDate;
        
        private string _docId;
        
        private string _docAdditionalInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("ИдРекСост")]
        public IdentifierRequisitesOfSubject[] DocCreatorSubjectRequisites {
            get {
                return this._docCreatorSubjectRequisites;
            }
            set {
                this._docCreatorSubjectRequisites = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимДок")]
        public string DocName {
            get {
                return this._docName;
            }
            set {
                this._docName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомерДок")]
        public string DocumentNumber {
            get {
                return this._documentNumber;
            }
            set {
                this._documentNumber = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаДок")]
        public string DocDate {
            get {
                return this._docDate;
            }
            set {
                this._docDate = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдДок")]
        public string DocId {
            get {
                return this._docId;
            }
            set {
                this._docId = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДопСведДок")]
        public string DocAdditionalInfo {
            get {
                return this._docAdditionalInfo;
            }
            set {
                this._docAdditionalInfo = value;
            }
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Document {
        
        private DocRequisites _contractorExchangeFileGrounds;
        
        private EconomicLifeFactContent _economicLifeFactContent;
        
        private PerformedWorkNameAndPrice[] _nameAndOtherInfoAboutPerformedWork;

        private EconomicLifeContent3 _EconomicLifeContent3;

        private CalculationInfo _calculationInfo;
        
        private AmountPerAct _amountPerActForPeriod;
        
        private AmountPerAct _amountPerActFromStart;

        private AdditionalFieldForStructuredInfo _additionalFieldForStructuredInfo;

        private DocFormationSettings _docFormationSettings;
        
        private SignatoryContractor[] _contractorSignatory;
        
        private Knd _kND;
        
        private string _docFormationDate;
        
        private string _docFormationTime;
        
        private string _economicSubjectName;
        
        private string _confirmedAdditionalFields;
        
        [System.Xml.Serialization.XmlElementAttribute("ОснДовОргСост")]
        public DocRequisites ContractorExchangeFileGrounds {
            get {
                return this._contractorExchangeFileGrounds;
            }
            set {
                this._contractorExchangeFileGrounds = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СвАктСдПр")]
        public EconomicLifeFactContent EconomicLifeFactContent {
            get {
                return this._economicLifeFactContent;
            }
            set {
                this._economicLifeFactContent = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("НаимИСт")]
        public PerformedWorkNameAndPrice[] NameAndOtherInfoAboutPerformedWork {
            get {
                return this._nameAndOtherInfoAboutPerformedWork;
            }
            set {
                this._nameAndOtherInfoAboutPerformedWork = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("СвПродПер")]
        public EconomicLifeContent3 EconomicLifeContent3 {
            get {
                return this._EconomicLifeContent3;
            }
            set {
                this._EconomicLifeContent3 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СвОРасч")]
        public CalculationInfo CalculationInfo {
            get {
                return this._calculationInfo;
            }
            set {
                this._calculationInfo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ВсегоАктОтч")]
        public AmountPerAct AmountPerActForPeriod {
            get {
                return this._amountPerActForPeriod;
            }
            set {
                this._amountPerActForPeriod = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ВсегоАктСНач")]
        public AmountPerAct AmountPerActFromStart {
            get {
                return this._amountPerActFromStart;
            }
            set {
                this._amountPerActFromStart = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("НастрФормДок")]
        public DocFormationSettings DocFormationSettings {
            get {
                return this._docFormationSettings;
            }
            set {
                this._docFormationSettings = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ПодписантПодр")]
        public SignatoryContractor[] ContractorSignatory {
            get {
                return this._contractorSignatory;
            }
            set {
                this._contractorSignatory = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КНД")]
        public Knd KND {
            get {
                return this._kND;
            }
            set {
                this._kND = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаИнфПодр")]
        public string DocFormationDate {
            get {
                return this._docFormationDate;
            }
            set {
                this._docFormationDate = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВремИнфПодр")]
        public string DocFormationTime {
            get {
                return this._docFormationTime;
            }
            set {
                this._docFormationTime = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимЭкСубСост")]
        public string EconomicSubjectName {
            get {
                return this._economicSubjectName;
            }
            set {
                this._economicSubjectName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СоглСтрДопИнф")]
        public string ConfirmedAdditionalFields {
            get {
                return this._confirmedAdditionalFields;
            }
            set {
                this._confirmedAdditionalFields = value;
            }
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class EconomicLifeContent3 {
        
        private ResultOfWorkTransferInfo _shipment;
        
        private InformationField _businessOperationItem;

        private AdditionalFieldForStructuredInfo _additionalFieldForStructuredInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("СвПер")]
        public ResultOfWorkTransferInfo Shipment {
            get {
                return this._shipment;
            }
            set {
                this._shipment = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ИнфПолФХЖ3")]
        public InformationField BusinessOperationItem {
            get {
                return this._businessOperationItem;
            }
            set {
                this._businessOperationItem = value;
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
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class EconomicLifeFactContent {
        
        private IdentifierFeatureForDoc _contractId;
        
        private PerformedWorkActCorrection _performedWorkActCorrection;
        
        private InfoAboutPartiesToTheContract _contractorInfo;
        
        private InfoAboutPartiesToTheContract _customerInfo;
        
        private BuildingGroundsAndCircumstances _bildingGroundsAndCircumstances;
        
        private Address _workPerformingPlace;
        
        private IdentifierFeatureForDoc _estimateFeature;
        
        private object item;
        
        private IdentifierFeatureForDoc[] _groundsForDeliveryCompletedWork;
        
        private UnitOfMonetaryMeasurement _monetaryMeasurementUnit;
        
        private InformationField _infoAboutAction1;

        private AdditionalFieldForStructuredInfo _additionalFieldForStructuredInfo;

        private string _documentNumber;

        private string _docDate;

        private string _buildingSubjectName;

        private string _contractCodeOKVD;

        private string _fixedAssetObjectId;

        [System.Xml.Serialization.XmlElementAttribute("ИдДог")]
        public IdentifierFeatureForDoc ContractId {
            get {
                return this._contractId;
            }
            set {
                this._contractId = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ИспрАктСдПр")]
        public PerformedWorkActCorrection PerformedWorkActCorrection {
            get {
                return this._performedWorkActCorrection;
            }
            set {
                this._performedWorkActCorrection = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СвПодр")]
        public InfoAboutPartiesToTheContract ContractorInfo {
            get {
                return this._contractorInfo;
            }
            set {
                this._contractorInfo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СвЗак")]
        public InfoAboutPartiesToTheContract CustomerInfo {
            get {
                return this._customerInfo;
            }
            set {
                this._customerInfo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ОсновСтроит")]
        public BuildingGroundsAndCircumstances BuildingGroundsAndCircumstances {
            get {
                return this._bildingGroundsAndCircumstances;
            }
            set {
                this._bildingGroundsAndCircumstances = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("МестВыпРаб")]
        public Address WorkPerformingPlace {
            get {
                return this._workPerformingPlace;
            }
            set {
                this._workPerformingPlace = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ИдСмет")]
        public IdentifierFeatureForDoc EstimateFeature {
            get {
                return this._estimateFeature;
            }
            set {
                this._estimateFeature = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ИзмСмет", typeof(EstimateChanges))]
        [System.Xml.Serialization.XmlElementAttribute("ИзмСметНет", typeof(ФайлДокументСвАктСдПрИзмСметНет))]
        public object Item {
            get {
                return this.item;
            }
            set {
                this.item = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ОснСдачи")]
        public IdentifierFeatureForDoc[] GroundsForDeliveryCompletedWork {
            get {
                return this._groundsForDeliveryCompletedWork;
            }
            set {
                this._groundsForDeliveryCompletedWork = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ДенИзм")]
        public UnitOfMonetaryMeasurement MonetaryMeasurementUnit {
            get {
                return this._monetaryMeasurementUnit;
            }
            set {
                this._monetaryMeasurementUnit = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ИнфПолФХЖ1")]
        public InformationField InfoAboutAction1 {
            get {
                return this._infoAboutAction1;
            }
            set {
                this._infoAboutAction1 = value;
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

        [System.Xml.Serialization.XmlAttributeAttribute("НомерДок")]
        public string DocumentNumber {
            get {
                return this._documentNumber;
            }
            set {
                this._documentNumber = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ДатаДок")]
        public string DocDate {
            get {
                return this._docDate;
            }
            set {
                this._docDate = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("НаимОб")]
        public string BuildingSubjectName {
            get {
                return this._buildingSubjectName;
            }
            set {
                this._buildingSubjectName = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("КодОКВДог")]
        public string ContractCodeOKVD {
            get {
                return this._contractCodeOKVD;
            }
            set {
                this._contractCodeOKVD = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ИдОбОСИтСтр")]
        public string FixedAssetObjectId {
            get {
                return this._fixedAssetObjectId;
            }
            set {
                this._fixedAssetObjectId = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class EstimateChanges {
        
        private IdentifierFeatureForDoc _additionalAgreementId;
        
        private string _estimateCode;
        
        [System.Xml.Serialization.XmlElementAttribute("ИдДопСогл")]
        public IdentifierFeatureForDoc AdditionalAgreementId {
            get {
                return this._additionalAgreementId;
            }
            set {
                this._additionalAgreementId = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодСмет", DataType="integer")]
        public string EstimateCode {
            get {
                return this._estimateCode;
            }
            set {
                this._estimateCode = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Fio {
        
        private string _surname;
        
        private string _name;
        
        private string _patronymic;
        
        [System.Xml.Serialization.XmlAttributeAttribute("Фамилия")]
        public string Surname {
            get {
                return this._surname;
            }
            set {
                this._surname = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Имя")]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Отчество")]
        public string Patronymic {
            get {
                return this._patronymic;
            }
            set {
                this._patronymic = value;
            }
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ForeginOrgTaxNotRegistered {
        
        private StatusIdentification _statusIdentification;
        
        private string _country;
        
        private string _orgName;
        
        private string _identify;
        
        private string _otherInfo;
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдСтат")]
        public StatusIdentification StatusIdentification {
            get {
                return this._statusIdentification;
            }
            set {
                this._statusIdentification = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Стран")]
        public string Country {
            get {
                return this._country;
            }
            set {
                this._country = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Наим")]
        public string OrgName {
            get {
                return this._orgName;
            }
            set {
                this._orgName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Идентиф")]
        public string Identify {
            get {
                return this._identify;
            }
            set {
                this._identify = value;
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
