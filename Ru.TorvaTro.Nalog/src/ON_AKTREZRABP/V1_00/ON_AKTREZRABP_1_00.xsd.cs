namespace Ru.TorvaTro.Nalog.ON_AKTREZRABP.V1_00 {
    using System.Xml.Serialization;

    public enum FormatVersion {

        [System.Xml.Serialization.XmlEnumAttribute("1.00")]
        Item100,
    }

    public enum Knd {

        [System.Xml.Serialization.XmlEnumAttribute("1110335")]
        Item1110335,
    }

    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemChoiceType {

        ДаннИно,

        ИННФЛ,

        ИННЮЛ,

        НаимОИВ,
    }

    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemChoiceType2 {

        СрокПринДат,

        СрокПринКалендДн,

        СрокПринРабДн,
    }

    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemChoiceType3 {

        УвелДен,

        УменьшДен,
    }

    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemChoiceType4 {

        НетИзмКол,

        УвелКол,

        УменьшКол,
    }

    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemChoiceType5 {

        ИнВидТреб,

        ИнВидУдерж,
    }

    public enum ValueAddedTaxFlag {

        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }

    public enum AccumulationFlag {

        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }

    public enum DegreeAggregation {

        НаимКонстрРеш,

        НаимРаб,
    }

    public enum SettlementInformationByAgreement {

        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }

    public enum BiggestKppTaxPayerFlag {

        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }

    public enum MunicipalNeedsFlag {

        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }

    public enum ManySubjectsFlag {

        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }

    public enum CostType {

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,

        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,

        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,

        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
    }

    public enum ForeignCurrencyDenomination {

        [System.Xml.Serialization.XmlEnumAttribute("10")]
        Item10,

        [System.Xml.Serialization.XmlEnumAttribute("100")]
        Item100,

        [System.Xml.Serialization.XmlEnumAttribute("1000")]
        Item1000,

        [System.Xml.Serialization.XmlEnumAttribute("10000")]
        Item10000,

        [System.Xml.Serialization.XmlEnumAttribute("100000")]
        Item100000,
    }

    public enum SignerStatus {

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }

    public enum SignerType {

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }

    public enum StatusIdentification {

        ИО,

        ИГ,
    }

    /// <summary>НалСт of СумПоСтавке.</summary>
    public enum VatRate {

        [System.Xml.Serialization.XmlEnumAttribute("0%")]
        Item0,

        [System.Xml.Serialization.XmlEnumAttribute("10%")]
        Item10,

        [System.Xml.Serialization.XmlEnumAttribute("20%")]
        Item20,

        [System.Xml.Serialization.XmlEnumAttribute("без НДС")]
        безНДС,

        [System.Xml.Serialization.XmlEnumAttribute("НДС исчисляется налоговым агентом")]
        НДСисчисляетсяналоговымагентом,
    }

    public enum СвВидРабТипНалСтПостр {

        [System.Xml.Serialization.XmlEnumAttribute("0%")]
        Item0,

        [System.Xml.Serialization.XmlEnumAttribute("10%")]
        Item10,

        [System.Xml.Serialization.XmlEnumAttribute("20%")]
        Item20,

        [System.Xml.Serialization.XmlEnumAttribute("без НДС")]
        безНДС,

        [System.Xml.Serialization.XmlEnumAttribute("НДС исчисляется налоговым агентом")]
        НДСисчисляетсяналоговымагентом,
    }

    /// <summary>НалСтВИтог: no 20% here.</summary>
    public enum TaxRateForAmountRow {

        [System.Xml.Serialization.XmlEnumAttribute("0%")]
        Item0,

        [System.Xml.Serialization.XmlEnumAttribute("10%")]
        Item10,

        [System.Xml.Serialization.XmlEnumAttribute("без НДС")]
        безНДС,

        [System.Xml.Serialization.XmlEnumAttribute("НДС исчисляется налоговым агентом")]
        НДСисчисляетсяналоговымагентом,
    }

    public enum AmountVatRelatedToNonVatableTaxBase {

        [System.Xml.Serialization.XmlEnumAttribute("без НДС")]
        безНДС,
    }

    public enum VatAgent {

        [System.Xml.Serialization.XmlEnumAttribute("-")]
        Item,
    }

    public enum NoVat {

        [System.Xml.Serialization.XmlEnumAttribute("-")]
        Item,
    }

    public enum СумНДСТипБезНДС {

        [System.Xml.Serialization.XmlEnumAttribute("Без НДС")]
        БезНДС,
    }

    public enum СумНДСТипДефНДС {

        [System.Xml.Serialization.XmlEnumAttribute("-")]
        Item,

        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,
    }

    public enum ФайлДокументНаимИСтРазделПрочеркНалСмет {

        [System.Xml.Serialization.XmlEnumAttribute("-")]
        Item,
    }

    public enum ФайлДокументНаимИСтРазделПрочеркНалОтч {

        [System.Xml.Serialization.XmlEnumAttribute("-")]
        Item,
    }

    public enum ФайлДокументНаимИСтРазделПрочеркНалСНач {

        [System.Xml.Serialization.XmlEnumAttribute("-")]
        Item,
    }

    public enum ФайлДокументСвАктСдПрИзмСметНет {

        [System.Xml.Serialization.XmlEnumAttribute("смета не менялась")]
        сметанеменялась,
    }

    public enum ИзмененияТипНетИзмКол {

        [System.Xml.Serialization.XmlEnumAttribute("без изм")]
        безизм,
    }

    public enum СумТребУдержТипВидТреб {

        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01,

        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02,

        [System.Xml.Serialization.XmlEnumAttribute("03")]
        Item03,

        [System.Xml.Serialization.XmlEnumAttribute("04")]
        Item04,

        [System.Xml.Serialization.XmlEnumAttribute("05")]
        Item05,
    }

    public enum СумТребУдержТипВидУдерж {

        [System.Xml.Serialization.XmlEnumAttribute("31")]
        Item31,

        [System.Xml.Serialization.XmlEnumAttribute("32")]
        Item32,

        [System.Xml.Serialization.XmlEnumAttribute("33")]
        Item33,

        [System.Xml.Serialization.XmlEnumAttribute("34")]
        Item34,

        [System.Xml.Serialization.XmlEnumAttribute("35")]
        Item35,

        [System.Xml.Serialization.XmlEnumAttribute("36")]
        Item36,
    }

    /// <summary>ИзмененияТип: change of a cumulative value (ОшибПрПер / НовОбстПрПер).</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Changes {

        private decimal _amountChange;

        private ItemChoiceType3 _amountChangeKind;

        private object _countChange;

        private ItemChoiceType4 _countChangeKind;

        private IdentifierFeatureForDoc _changeGround;

        private string _batchNumberIncrease;

        private string _batchNumberDecrease;

        [System.Xml.Serialization.XmlElementAttribute("УвелДен", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("УменьшДен", typeof(decimal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("AmountChangeKind")]
        public decimal AmountChange {
            get {
                return this._amountChange;
            }
            set {
                this._amountChange = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType3 AmountChangeKind {
            get {
                return this._amountChangeKind;
            }
            set {
                this._amountChangeKind = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("НетИзмКол", typeof(ИзмененияТипНетИзмКол))]
        [System.Xml.Serialization.XmlElementAttribute("УвелКол", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("УменьшКол", typeof(decimal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("CountChangeKind")]
        public object CountChange {
            get {
                return this._countChange;
            }
            set {
                this._countChange = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType4 CountChangeKind {
            get {
                return this._countChangeKind;
            }
            set {
                this._countChangeKind = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ПрДокИзмСНачСтр")]
        public IdentifierFeatureForDoc ChangeGround {
            get {
                return this._changeGround;
            }
            set {
                this._changeGround = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("РНПТУвел")]
        public string BatchNumberIncrease {
            get {
                return this._batchNumberIncrease;
            }
            set {
                this._batchNumberIncrease = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("РНПТУменьш")]
        public string BatchNumberDecrease {
            get {
                return this._batchNumberDecrease;
            }
            set {
                this._batchNumberDecrease = value;
            }
        }
    }

    /// <summary>СумТребУдержТип: one additional claim (ВидТреб) or deduction (ВидУдерж).</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ClaimsAndDeductionsSum {

        private object _kind;

        private string _otherKind;

        private ItemChoiceType5 _otherKindElementName;

        private IdentifierFeatureForDoc _confirmingDocument;

        private decimal _sum;

        [System.Xml.Serialization.XmlElementAttribute("ВидТреб", typeof(СумТребУдержТипВидТреб))]
        [System.Xml.Serialization.XmlElementAttribute("ВидУдерж", typeof(СумТребУдержТипВидУдерж))]
        public object Kind {
            get {
                return this._kind;
            }
            set {
                this._kind = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ИнВидТреб", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ИнВидУдерж", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("OtherKindElementName")]
        public string OtherKind {
            get {
                return this._otherKind;
            }
            set {
                this._otherKind = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType5 OtherKindElementName {
            get {
                return this._otherKindElementName;
            }
            set {
                this._otherKindElementName = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ДокПодтСумУд")]
        public IdentifierFeatureForDoc ConfirmingDocument {
            get {
                return this._confirmingDocument;
            }
            set {
                this._confirmingDocument = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("СумТребУдерж")]
        public decimal Sum {
            get {
                return this._sum;
            }
            set {
                this._sum = value;
            }
        }
    }
}
