namespace Ru.TorvaTro.Nalog.ON_AKTSVERPOL {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Файл", Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ON_AKTSVERPOL_V5_01 {
        
        private Ru.TorvaTro.Nalog.ON_AKTSVERPOL.V5_01.Document _document;
        
        private string _idFile;
        
        private Ru.TorvaTro.Nalog.ON_AKTSVERPOL.V5_01.FormatVersion _formatVersion;
        
        private string _programVersion;

        private Ru.TorvaTro.Nalog.ON_AKTSVERPOL.V5_01.DisagreementFlag _disagreementFlag;

        [System.Xml.Serialization.XmlElementAttribute("Документ")]
        public Ru.TorvaTro.Nalog.ON_AKTSVERPOL.V5_01.Document Document {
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
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВерсФорм")]
        public Ru.TorvaTro.Nalog.ON_AKTSVERPOL.V5_01.FormatVersion FormatVersion {
            get {
                return this._formatVersion;
            }
            set {
                this._formatVersion = value;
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

        [System.Xml.Serialization.XmlAttributeAttribute("ПризнРазн")]
        public Ru.TorvaTro.Nalog.ON_AKTSVERPOL.V5_01.DisagreementFlag DisagreementFlag {
            get {
                return this._disagreementFlag;
            }
            set {
                this._disagreementFlag = value;
            }
        }
    }
}

namespace Ru.TorvaTro.Nalog.ON_AKTSVERPOL.V5_01 {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ActTableInfo {
        
        private ContractInfo[] _contractInfo;
        
        private decimal _saldoPeriodBegin;
        
        private bool сальдоНачДебFieldSpecified;
        
        private decimal _saldoPeriodEnd;
        
        private bool сальдоНачКрFieldSpecified;
        
        private decimal _debitTurnover;
        
        private bool оборотДебFieldSpecified;
        
        private decimal _creditTurnover;
        
        private bool оборотКрFieldSpecified;
        
        private decimal _saldoDebitEnd;
        
        private bool сальдоКонДебFieldSpecified;
        
        private decimal _saldoCreditEnd;
        
        private bool сальдоКонКрFieldSpecified;
        
        private decimal _totalDivergence;
        
        private bool итогоРасхДебFieldSpecified;
        
        private decimal _totalDivergenceCredit;
        
        private bool итогоРасхКрFieldSpecified;
        
        private string _additionalInfo;

        [System.Xml.Serialization.XmlElementAttribute("ДогСв")]
        public ContractInfo[] ContractInfo {
            get {
                return this._contractInfo;
            }
            set {
                this._contractInfo = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СальдоНачДеб")]
        public decimal SaldoPeriodBegin {
            get {
                return this._saldoPeriodBegin;
            }
            set {
                this._saldoPeriodBegin = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SaldoPeriodBeginSpecified {
            get {
                return this.сальдоНачДебFieldSpecified;
            }
            set {
                this.сальдоНачДебFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СальдоНачКр")]
        public decimal SaldoPeriodEnd {
            get {
                return this._saldoPeriodEnd;
            }
            set {
                this._saldoPeriodEnd = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SaldoPeriodEndSpecified {
            get {
                return this.сальдоНачКрFieldSpecified;
            }
            set {
                this.сальдоНачКрFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОборотДеб")]
        public decimal DebitTurnover {
            get {
                return this._debitTurnover;
            }
            set {
                this._debitTurnover = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DebitTurnoverSpecified {
            get {
                return this.оборотДебFieldSpecified;
            }
            set {
                this.оборотДебFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОборотКр")]
        public decimal CreditTurnover {
            get {
                return this._creditTurnover;
            }
            set {
                this._creditTurnover = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreditTurnoverSpecified {
            get {
                return this.оборотКрFieldSpecified;
            }
            set {
                this.оборотКрFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СальдоКонДеб")]
        public decimal SaldoDebitEnd {
            get {
                return this._saldoDebitEnd;
            }
            set {
                this._saldoDebitEnd = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SaldoDebitEndSpecified {
            get {
                return this.сальдоКонДебFieldSpecified;
            }
            set {
                this.сальдоКонДебFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СальдоКонКр")]
        public decimal SaldoCreditEnd {
            get {
                return this._saldoCreditEnd;
            }
            set {
                this._saldoCreditEnd = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SaldoCreditEndSpecified {
            get {
                return this.сальдоКонКрFieldSpecified;
            }
            set {
                this.сальдоКонКрFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИтогоРасхДеб")]
        public decimal TotalDivergenceDebit {
            get {
                return this._totalDivergence;
            }
            set {
                this._totalDivergence = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalDivergenceDebitSpecified {
            get {
                return this.итогоРасхДебFieldSpecified;
            }
            set {
                this.итогоРасхДебFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИтогоРасхКр")]
        public decimal TotalDivergenceCredit {
            get {
                return this._totalDivergenceCredit;
            }
            set {
                this._totalDivergenceCredit = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalDivergenceCreditSpecified {
            get {
                return this.итогоРасхКрFieldSpecified;
            }
            set {
                this.итогоРасхКрFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДопИнф")]
        public string AdditionalInfo {
            get {
                return this._additionalInfo;
            }
            set {
                this._additionalInfo = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ContractInfo {
        
        private DocInfo[] _docInfos;
        
        private string _contractId;
        
        private string _contractDescInSenderSystem;
        
        private string _contractNumber;
        
        private string _contractDate;
        
        private decimal _saldoPeriodBegin;
        
        private bool сальдоНачДебFieldSpecified;
        
        private decimal _saldoPeriodEnd;
        
        private bool сальдоНачКрFieldSpecified;
        
        private decimal _debitTurnover;
        
        private bool оборотДебFieldSpecified;
        
        private decimal _creditTurnover;
        
        private bool оборотКрFieldSpecified;

        private decimal _saldoDebitEnd;

        private bool сальдоКонДебFieldSpecified;

        private decimal _saldoCreditEnd;

        private bool сальдоКонКрFieldSpecified;

        private decimal _totalDivergenceDebit;

        private bool итогоРасхДебFieldSpecified;

        private decimal _totalDivergenceCredit;

        private bool итогоРасхКрFieldSpecified;

        private string _additionalInfo;

        [System.Xml.Serialization.XmlElementAttribute("ДокСв")]
        public DocInfo[] DocInfos {
            get {
                return this._docInfos;
            }
            set {
                this._docInfos = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдДог")]
        public string ContractId {
            get {
                return this._contractId;
            }
            set {
                this._contractId = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОписТипДог")]
        public string ContractDescInSenderSystem {
            get {
                return this._contractDescInSenderSystem;
            }
            set {
                this._contractDescInSenderSystem = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомДог")]
        public string ContractNumber {
            get {
                return this._contractNumber;
            }
            set {
                this._contractNumber = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаДог")]
        public string ContractDate {
            get {
                return this._contractDate;
            }
            set {
                this._contractDate = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СальдоНачДеб")]
        public decimal SaldoPeriodBegin {
            get {
                return this._saldoPeriodBegin;
            }
            set {
                this._saldoPeriodBegin = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SaldoPeriodBeginSpecified {
            get {
                return this.сальдоНачДебFieldSpecified;
            }
            set {
                this.сальдоНачДебFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СальдоНачКр")]
        public decimal SaldoPeriodEnd {
            get {
                return this._saldoPeriodEnd;
            }
            set {
                this._saldoPeriodEnd = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SaldoPeriodEndSpecified {
            get {
                return this.сальдоНачКрFieldSpecified;
            }
            set {
                this.сальдоНачКрFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОборотДеб")]
        public decimal DebitTurnover {
            get {
                return this._debitTurnover;
            }
            set {
                this._debitTurnover = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DebitTurnoverSpecified {
            get {
                return this.оборотДебFieldSpecified;
            }
            set {
                this.оборотДебFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОборотКр")]
        public decimal CreditTurnover {
            get {
                return this._creditTurnover;
            }
            set {
                this._creditTurnover = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreditTurnoverSpecified {
            get {
                return this.оборотКрFieldSpecified;
            }
            set {
                this.оборотКрFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СальдоКонДеб")]
        public decimal SaldoDebitEnd {
            get {
                return this._saldoDebitEnd;
            }
            set {
                this._saldoDebitEnd = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SaldoDebitEndSpecified {
            get {
                return this.сальдоКонДебFieldSpecified;
            }
            set {
                this.сальдоКонДебFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СальдоКонКр")]
        public decimal SaldoCreditEnd {
            get {
                return this._saldoCreditEnd;
            }
            set {
                this._saldoCreditEnd = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SaldoCreditEndSpecified {
            get {
                return this.сальдоКонКрFieldSpecified;
            }
            set {
                this.сальдоКонКрFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИтогоРасхДеб")]
        public decimal TotalDivergenceDebit {
            get {
                return this._totalDivergenceDebit;
            }
            set {
                this._totalDivergenceDebit = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalDivergenceDebitSpecified {
            get {
                return this.итогоРасхДебFieldSpecified;
            }
            set {
                this.итогоРасхДебFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИтогоРасхКр")]
        public decimal TotalDivergenceCredit {
            get {
                return this._totalDivergenceCredit;
            }
            set {
                this._totalDivergenceCredit = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalDivergenceCreditSpecified {
            get {
                return this.итогоРасхКрFieldSpecified;
            }
            set {
                this.итогоРасхКрFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДопИнф")]
        public string AdditionalInfo {
            get {
                return this._additionalInfo;
            }
            set {
                this._additionalInfo = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class DocInfo {
        
        private OperationInfo[] _operationInfos;
        
        private string _docName;
        
        private string _docNumber;
        
        private string _docDate;
        
        private string _docId;

        private decimal _totalDevirgence;

        private string _additionalInfo;

        [System.Xml.Serialization.XmlElementAttribute("СвОпер")]
        public OperationInfo[] OperationInfos {
            get {
                return this._operationInfos;
            }
            set {
                this._operationInfos = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомДок")]
        public string DocNumber {
            get {
                return this._docNumber;
            }
            set {
                this._docNumber = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИтогоРасх")]
        public decimal TotalDivergence {
            get {
                return this._totalDevirgence;
            }
            set {
                this._totalDevirgence = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДопИнф")]
        public string AdditionalInfo {
            get {
                return this._additionalInfo;
            }
            set {
                this._additionalInfo = value;
            }
        }
    }
}
