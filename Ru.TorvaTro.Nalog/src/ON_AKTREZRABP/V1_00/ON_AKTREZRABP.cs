namespace Ru.TorvaTro.Nalog.ON_AKTREZRABP.V1_00 {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ForeignOrgNotTaxRegistered {
        
        private string _fullName;
        
        private string _identify;
        
        private string _otherInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string FullName {
            get {
                return this._fullName;
            }
            set {
                this._fullName = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Идентиф")]
        public string Identify {
            get {
                return this._identify;
            }
            set {
                this._identify = value;
            }
        }

        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class IdentificationInfo {
        
        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвИП", typeof(IpInfo))]
        [System.Xml.Serialization.XmlElementAttribute("СвИнНеУч", typeof(ForeignOrgNotTaxRegistered))]
        [System.Xml.Serialization.XmlElementAttribute("СвФЛУчастФХЖ", typeof(PhysicalPersonInfo))]
        [System.Xml.Serialization.XmlElementAttribute("СвЮЛУч", typeof(OrgInfoTaxRegistered))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IdentifierFeatureForDoc {
        
        private DocRequisites _typicalFeaturesOfDoc;
        
        private AdditionalFieldForStructuredInfo _additionalFieldForStructuredInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ТипИдДок")]
        public DocRequisites TypicalFeaturesOfDoc {
            get {
                return this._typicalFeaturesOfDoc;
            }
            set {
                this._typicalFeaturesOfDoc = value;
            }
        }

        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IdentifierRequisitesOfSubject {
        
        private object itemField;

        private ItemChoiceType itemElementNameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ДаннИно", typeof(ForeginOrgTaxNotRegistered))]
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

        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InfoAboutPartiesToTheContract {
        
        private Participant _participantInfo;
        
        private AdditionalFieldForStructuredInfo _additionalFieldForStructuredInfo;
        
        private BiggestKppTaxPayerFlag _biggestKppTaxPayerFlag;
        
        private bool прИспКППКрFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвСторДог")]
        public Participant ParticipantInfo {
            get {
                return this._participantInfo;
            }
            set {
                this._participantInfo = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ДопПолеСтрИнф")]
        public AdditionalFieldForStructuredInfo AdditionalFieldForStructuredInfo {
            get {
                return this._additionalFieldForStructuredInfo;
            }
            set {
                this._additionalFieldForStructuredInfo = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ПрИспКППКр")]
        public BiggestKppTaxPayerFlag BiggestKppTaxPayerFlag {
            get {
                return this._biggestKppTaxPayerFlag;
            }
            set {
                this._biggestKppTaxPayerFlag = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BiggestKppTaxPayerFlagSpecified {
            get {
                return this.прИспКППКрFieldSpecified;
            }
            set {
                this.прИспКППКрFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InformationField {
        
        private TextInformation[] _textInfo;
        
        private string _fileId;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ТекстИнф")]
        public TextInformation[] TextInfo {
            get {
                return this._textInfo;
            }
            set {
                this._textInfo = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайлИнфПол")]
        public string FileId {
            get {
                return this._fileId;
            }
            set {
                this._fileId = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class IpInfo {
        
        private Fio _fIO;
        
        private string _iNN;
        
        private string _ogrn;
        
        private string _otherInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public Fio FIO {
            get {
                return this._fIO;
            }
            set {
                this._fIO = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
        public string INN {
            get {
                return this._iNN;
            }
            set {
                this._iNN = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ОГРНИП")]
        public string Ogrn {
            get {
                return this._ogrn;
            }
            set {
                this._ogrn = value;
            }
        }

        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class OrgInfoTaxRegistered {
        
        private string _fullName;
        
        private string _iNN;
        
        private string _kPP;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string FullName {
            get {
                return this._fullName;
            }
            set {
                this._fullName = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string INN {
            get {
                return this._iNN;
            }
            set {
                this._iNN = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КПП")]
        public string KPP {
            get {
                return this._kPP;
            }
            set {
                this._kPP = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Participant {
        
        private IdentificationInfo _memberIndentityInfo;
        
        private Address _address;
        
        private Contact _contact;
        
        private BankRequisites _bankInfo;
        
        private string _oKPO;
        
        private string _subdivision;
        
        private string _infoForEdoMember;
        
        private string _shortName;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИдСв")]
        public IdentificationInfo MemberIndentityInfo {
            get {
                return this._memberIndentityInfo;
            }
            set {
                this._memberIndentityInfo = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Адрес")]
        public Address Address {
            get {
                return this._address;
            }
            set {
                this._address = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Контакт")]
        public Contact Contact {
            get {
                return this._contact;
            }
            set {
                this._contact = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("БанкРекв")]
        public BankRequisites BankInfo {
            get {
                return this._bankInfo;
            }
            set {
                this._bankInfo = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ОКПО")]
        public string OKPO {
            get {
                return this._oKPO;
            }
            set {
                this._oKPO = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СтруктПодр")]
        public string Subdivision {
            get {
                return this._subdivision;
            }
            set {
                this._subdivision = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИнфДляУчаст")]
        public string InfoForEdoMember {
            get {
                return this._infoForEdoMember;
            }
            set {
                this._infoForEdoMember = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КраткНазв")]
        public string ShortName {
            get {
                return this._shortName;
            }
            set {
                this._shortName = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class PerformedWorkActCorrection {
        
        private string _correctionNumber;
        
        private string _correctionDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомИспр", DataType="integer")]
        public string CorrectionNumber {
            get {
                return this._correctionNumber;
            }
            set {
                this._correctionNumber = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаИспр")]
        public string CorrectionDate {
            get {
                return this._correctionDate;
            }
            set {
                this._correctionDate = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PerformedWorkInfo {
        
        private DataChangesPreviousPeriod учОшИНовОбстСтField;
        
        private object itemField;
        
        private object item1Field;
        
        private object item2Field;
        
        private object item3Field;
        
        private DataChangesPreviousPeriod учОшИНовОбстКолField;
        
        private SumNDS _vat;
        
        private ProductInfoWithTraceability[] _buildingTraceabilityInfo;
        
        private InformationField[] _additionalInfoAboutAction2;
        
        private AdditionalFieldForStructuredInfo _additionalFieldForStructuredInfo;
        
        private string _rowNumber;
        
        private string _positionInEstimate;
        
        private string _posNumber;
        
        private string _goodName;
        
        private string _errorCorrectionSign;
        
        private string прНовОбстField;
        
        private CostType _costType;
        
        private bool типЗатрFieldSpecified;
        
        private decimal _price;
        
        private decimal _estimatePriceWithoutvat;
        
        private bool стПоСметеБезНДСFieldSpecified;
        
        private decimal _conversionFactor;
        
        private bool коэфПересчFieldSpecified;
        
        private decimal _summWithoutVAL;
        
        private decimal _sumWithoutVatFromStart;
        
        private bool стСНачСтрБезНДСFieldSpecified;
        
        private string _fixedAssetId;
        
        private string _unitCode;
        
        private string _unit;
        
        private string _acceptedUnitOfMeasurement;
        
        private decimal _summWithVAL;
        
        private bool стТовУчНалFieldSpecified;
        
        private decimal _sumWithVatFromStart;
        
        private bool стТовУчНалСНачСтрFieldSpecified;
        
        private decimal _sumWithVatByEstimate;
        
        private bool стПоСметеУчНалFieldSpecified;
        
        private string _countryCode;
        
        private string _goodsOriginCountry;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("УчОшИНовОбстСт")]
        public DataChangesPreviousPeriod УчОшИНовОбстСт {
            get {
                return this.учОшИНовОбстСтField;
            }
            set {
                this.учОшИНовОбстСтField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("НалСтВИтог", typeof(TaxRateForAmountRow))]
        [System.Xml.Serialization.XmlElementAttribute("НалСтПостр", typeof(СвВидРабТипНалСтПостр))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("КолСмет", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("КолСметТекст", typeof(string))]
        public object Item1 {
            get {
                return this.item1Field;
            }
            set {
                this.item1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("КолТов", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("КолТовТекст", typeof(string))]
        public object Item2 {
            get {
                return this.item2Field;
            }
            set {
                this.item2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("КолСНач", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("КолСНачТекст", typeof(string))]
        public object Item3 {
            get {
                return this.item3Field;
            }
            set {
                this.item3Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("УчОшИНовОбстКол")]
        public DataChangesPreviousPeriod УчОшИНовОбстКол {
            get {
                return this.учОшИНовОбстКолField;
            }
            set {
                this.учОшИНовОбстКолField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СумНал")]
        public SumNDS Vat {
            get {
                return this._vat;
            }
            set {
                this._vat = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвПрослежСтройка")]
        public ProductInfoWithTraceability[] BuildingTraceabilityInfo {
            get {
                return this._buildingTraceabilityInfo;
            }
            set {
                this._buildingTraceabilityInfo = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИнфПолФХЖ2")]
        public InformationField[] AdditionalInfoAboutAction2 {
            get {
                return this._additionalInfoAboutAction2;
            }
            set {
                this._additionalInfoAboutAction2 = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ДопПолеСтрИнф")]
        public AdditionalFieldForStructuredInfo AdditionalFieldForStructuredInfo {
            get {
                return this._additionalFieldForStructuredInfo;
            }
            set {
                this._additionalFieldForStructuredInfo = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомСтр", DataType="integer")]
        public string RowNumber {
            get {
                return this._rowNumber;
            }
            set {
                this._rowNumber = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ПозСмет")]
        public string PositionInEstimate {
            get {
                return this._positionInEstimate;
            }
            set {
                this._positionInEstimate = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомПоз")]
        public string PosNumber {
            get {
                return this._posNumber;
            }
            set {
                this._posNumber = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимТов")]
        public string GoodName {
            get {
                return this._goodName;
            }
            set {
                this._goodName = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ПрИспрОш")]
        public string ErrorCorrectionSign {
            get {
                return this._errorCorrectionSign;
            }
            set {
                this._errorCorrectionSign = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ПрНовОбст")]
        public string ПрНовОбст {
            get {
                return this.прНовОбстField;
            }
            set {
                this.прНовОбстField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ТипЗатр")]
        public CostType CostType {
            get {
                return this._costType;
            }
            set {
                this._costType = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CostTypeSpecified {
            get {
                return this.типЗатрFieldSpecified;
            }
            set {
                this.типЗатрFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ЦенаТов")]
        public decimal Price {
            get {
                return this._price;
            }
            set {
                this._price = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СтПоСметеБезНДС")]
        public decimal EstimatePriceWithoutVat {
            get {
                return this._estimatePriceWithoutvat;
            }
            set {
                this._estimatePriceWithoutvat = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EstimatePriceWithoutVatSpecified {
            get {
                return this.стПоСметеБезНДСFieldSpecified;
            }
            set {
                this.стПоСметеБезНДСFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КоэфПересч")]
        public decimal ConversionFactor {
            get {
                return this._conversionFactor;
            }
            set {
                this._conversionFactor = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConversionFactorSpecified {
            get {
                return this.коэфПересчFieldSpecified;
            }
            set {
                this.коэфПересчFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СтТовБезНДС")]
        public decimal SummWithoutVAL {
            get {
                return this._summWithoutVAL;
            }
            set {
                this._summWithoutVAL = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СтСНачСтрБезНДС")]
        public decimal SumWithoutVatFromStart {
            get {
                return this._sumWithoutVatFromStart;
            }
            set {
                this._sumWithoutVatFromStart = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SumWithoutVatFromStartSpecified {
            get {
                return this.стСНачСтрБезНДСFieldSpecified;
            }
            set {
                this.стСНачСтрБезНДСFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдОС")]
        public string FixedAssetId {
            get {
                return this._fixedAssetId;
            }
            set {
                this._fixedAssetId = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ОКЕИ_Стройка")]
        public string UnitCode {
            get {
                return this._unitCode;
            }
            set {
                this._unitCode = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимЕдИзм")]
        public string Unit {
            get {
                return this._unit;
            }
            set {
                this._unit = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОЕИ")]
        public string AcceptedUnitOfMeasurement {
            get {
                return this._acceptedUnitOfMeasurement;
            }
            set {
                this._acceptedUnitOfMeasurement = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СтТовУчНал")]
        public decimal SummWithVAL {
            get {
                return this._summWithVAL;
            }
            set {
                this._summWithVAL = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummWithVALSpecified {
            get {
                return this.стТовУчНалFieldSpecified;
            }
            set {
                this.стТовУчНалFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СтТовУчНалСНачСтр")]
        public decimal SumWithVatFromStart {
            get {
                return this._sumWithVatFromStart;
            }
            set {
                this._sumWithVatFromStart = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SumWithVatFromStartSpecified {
            get {
                return this.стТовУчНалСНачСтрFieldSpecified;
            }
            set {
                this.стТовУчНалСНачСтрFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СтПоСметеУчНал")]
        public decimal SumWithVatByEstimate {
            get {
                return this._sumWithVatByEstimate;
            }
            set {
                this._sumWithVatByEstimate = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SumWithVatByEstimateSpecified {
            get {
                return this.стПоСметеУчНалFieldSpecified;
            }
            set {
                this.стПоСметеУчНалFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КодПроисх")]
        public string CountryCode {
            get {
                return this._countryCode;
            }
            set {
                this._countryCode = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимСтрПр")]
        public string GoodsOriginCountry {
            get {
                return this._goodsOriginCountry;
            }
            set {
                this._goodsOriginCountry = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class PerformedWorkNameAndPrice {
        
        private PerformedWorkInfo[] _workType;
        
        private ConstructiveSolutionSection[] _section;
        
        private PerformedWorkInfo[] _costCalcElements;
        
        private AdditionalFieldForStructuredInfo _additionalFieldForStructuredInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ВидРаб")]
        public PerformedWorkInfo[] WorkType {
            get {
                return this._workType;
            }
            set {
                this._workType = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Раздел")]
        public ConstructiveSolutionSection[] Section {
            get {
                return this._section;
            }
            set {
                this._section = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("РасшифРес")]
        public PerformedWorkInfo[] CostCalcElements {
            get {
                return this._costCalcElements;
            }
            set {
                this._costCalcElements = value;
            }
        }

        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class PhysicalPersonInfo {
        
        private Fio _fIO;
        
        private string _iNN;
        
        private string _otherInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public Fio FIO {
            get {
                return this._fIO;
            }
            set {
                this._fIO = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
        public string INN {
            get {
                return this._iNN;
            }
            set {
                this._iNN = value;
            }
        }

        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class PowerOfAttorneyInfo {
        
        private string _powerOfAttorneyNumber;
        
        private string _startDate;
        
        private string _powerOfAttorneyInnerRegistrationNumber;
        
        private string _powerOfAttorneyInnerRegistrationDate;
        
        private string _rejectSystemInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомДовер")]
        public string PowerOfAttorneyNumber {
            get {
                return this._powerOfAttorneyNumber;
            }
            set {
                this._powerOfAttorneyNumber = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаНач")]
        public string StartDate {
            get {
                return this._startDate;
            }
            set {
                this._startDate = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ВнНомДовер")]
        public string PowerOfAttorneyInnerRegistrationNumber {
            get {
                return this._powerOfAttorneyInnerRegistrationNumber;
            }
            set {
                this._powerOfAttorneyInnerRegistrationNumber = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаВнРегДовер")]
        public string PowerOfAttorneyInnerRegistrationDate {
            get {
                return this._powerOfAttorneyInnerRegistrationDate;
            }
            set {
                this._powerOfAttorneyInnerRegistrationDate = value;
            }
        }

        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class PowerOfAttorneyInfoPaper {
        
        private Fio _fIO;
        
        private string _startDate;
        
        private string _powerOfAttorneyInnerRegistrationNumber;
        
        private string _identifiyingPrincipalInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public Fio FIO {
            get {
                return this._fIO;
            }
            set {
                this._fIO = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаНач")]
        public string StartDate {
            get {
                return this._startDate;
            }
            set {
                this._startDate = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ВнНомДовер")]
        public string PowerOfAttorneyInnerRegistrationNumber {
            get {
                return this._powerOfAttorneyInnerRegistrationNumber;
            }
            set {
                this._powerOfAttorneyInnerRegistrationNumber = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СвИдДовер")]
        public string IdentifiyingPrincipalInfo {
            get {
                return this._identifiyingPrincipalInfo;
            }
            set {
                this._identifiyingPrincipalInfo = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ProductInfoWithTraceability {
        
        private string _number;
        
        private string _unit;
        
        private string _unitName;
        
        private decimal _count;
        
        private string _goodsNameInGroup;
        
        private decimal _goodsWithTraceabilityPriceWithoutVat;
        
        private bool стТовПрослежБезНДСFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомТовПрослеж")]
        public string Number {
            get {
                return this._number;
            }
            set {
                this._number = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ЕдИзмПрослеж")]
        public string Unit {
            get {
                return this._unit;
            }
            set {
                this._unit = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимЕдИзмПрослеж")]
        public string UnitName {
            get {
                return this._unitName;
            }
            set {
                this._unitName = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КолВЕдПрослеж")]
        public decimal Count {
            get {
                return this._count;
            }
            set {
                this._count = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимТовВГрупп")]
        public string GoodsNameInGroup {
            get {
                return this._goodsNameInGroup;
            }
            set {
                this._goodsNameInGroup = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СтТовПрослежБезНДС")]
        public decimal GoodsWithTraceabilityPriceWithoutVat {
            get {
                return this._goodsWithTraceabilityPriceWithoutVat;
            }
            set {
                this._goodsWithTraceabilityPriceWithoutVat = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GoodsWithTraceabilityPriceWithoutVatSpecified {
            get {
                return this.стТовПрослежБезНДСFieldSpecified;
            }
            set {
                this.стТовПрослежБезНДСFieldSpecified = value;
            }
        }
    }
}
