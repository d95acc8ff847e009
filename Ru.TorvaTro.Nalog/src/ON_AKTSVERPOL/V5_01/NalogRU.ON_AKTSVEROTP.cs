namespace Ru.TorvaTro.Nalog.ON_AKTSVERPOL.V5_01 {
  using System.Xml.Serialization;

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
  public partial class Document {

    private SenderFileExchangeIdentification _senderFileExchangeIdentification;

    private ActTableInfo _actTableInfo;

    private Signer _signers;

    private Knd _kND;

    private string _receiverFileFormationDate;

    private string _receiverFileFormationTime;

    [System.Xml.Serialization.XmlElementAttribute("ИдИнфОтпр")]
    public SenderFileExchangeIdentification SenderFileExchangeIdentification {
      get {
        return this._senderFileExchangeIdentification;
      }
      set {
        this._senderFileExchangeIdentification = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute("ТаблАкт")]
    public ActTableInfo ActTableInfo {
      get {
        return this._actTableInfo;
      }
      set {
        this._actTableInfo = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute("Подписант")]
    public Signer Signers {
      get {
        return this._signers;
      }
      set {
        this._signers = value;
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

    [System.Xml.Serialization.XmlAttributeAttribute("ДатаИнфПол")]
    public string ReceiverFileFormationDate {
      get {
        return this._receiverFileFormationDate;
      }
      set {
        this._receiverFileFormationDate = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute("ВрИнфПол")]
    public string ReceiverFileFormationTime {
      get {
        return this._receiverFileFormationTime;
      }
      set {
        this._receiverFileFormationTime = value;
      }
    }
  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class Fio {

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

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
  public partial class OperationInfo {

    private string _rowNumber;

    private string _operationDate;

    private string _operationName;

    private decimal _operationDebitSum;

    private bool сумДебетFieldSpecified;

    private decimal _operationCreditSum;

    private bool сумКредитFieldSpecified;

    private string _additionalInfo;

    [System.Xml.Serialization.XmlAttributeAttribute("НомСтр", DataType = "integer")]
    public string RowNumber {
      get {
        return this._rowNumber;
      }
      set {
        this._rowNumber = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute("ДатаОпер")]
    public string OperationDate {
      get {
        return this._operationDate;
      }
      set {
        this._operationDate = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute("НаимОпер")]
    public string OperationName {
      get {
        return this._operationName;
      }
      set {
        this._operationName = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute("СумДебет")]
    public decimal OperationDebitSum {
      get {
        return this._operationDebitSum;
      }
      set {
        this._operationDebitSum = value;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OperationDebitSumSpecified {
      get {
        return this.сумДебетFieldSpecified;
      }
      set {
        this.сумДебетFieldSpecified = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute("СумКредит")]
    public decimal OperationCreditSum {
      get {
        return this._operationCreditSum;
      }
      set {
        this._operationCreditSum = value;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OperationCreditSumSpecified {
      get {
        return this.сумКредитFieldSpecified;
      }
      set {
        this.сумКредитFieldSpecified = value;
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

    /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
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

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
  public partial class PowerOfAttorneyPapper {

    private Fio _fIO;

    private string _date;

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

    [System.Xml.Serialization.XmlAttributeAttribute("ДатаДовер")]
    public string Date {
      get {
        return this._date;
      }
      set {
        this._date = value;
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

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
  public partial class SenderFileExchangeIdentification {

    private string _signatureBase64;

    private string _senderFileExchangeId;

    private string _fileFormationDate;

    private string _fileFormationTime;

    [System.Xml.Serialization.XmlElementAttribute("ЭП")]
    public string SignatureBase64 {
      get {
        return this._signatureBase64;
      }
      set {
        this._signatureBase64 = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute("ИдФайлИнфОтпр")]
    public string FileExchangeId {
      get {
        return this._senderFileExchangeId;
      }
      set {
        this._senderFileExchangeId = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute("ДатФайлИнфОтпр")]
    public string FileFormationDate {
      get {
        return this._fileFormationDate;
      }
      set {
        this._fileFormationDate = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute("ВрФайлИнфОтпр")]
    public string FileFormationTime {
      get {
        return this._fileFormationTime;
      }
      set {
        this._fileFormationTime = value;
      }
    }
  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
  public partial class Signer {

    private Fio _fIO;

    private PowerOfAttorneyInfo _info;

    private PowerOfAttorneyPapper _warrantPaper;

    private SignerStatus _signerStatus;

    private bool статПодпFieldSpecified;

    private SignerType _signerType;

    private bool типПодписFieldSpecified;

    private string _id;

    private string _title;

    [System.Xml.Serialization.XmlElementAttribute("ФИО")]
    public Fio FIO {
      get {
        return this._fIO;
      }
      set {
        this._fIO = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute("СвДовер")]
    public PowerOfAttorneyInfo Info {
      get {
        return this._info;
      }
      set {
        this._info = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute("СвДоверБум")]
    public PowerOfAttorneyPapper WarrantPaper {
      get {
        return this._warrantPaper;
      }
      set {
        this._warrantPaper = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute("СтатПодп")]
    public SignerStatus SignerStatus {
      get {
        return this._signerStatus;
      }
      set {
        this._signerStatus = value;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SignerStatusSpecified {
      get {
        return this.статПодпFieldSpecified;
      }
      set {
        this.статПодпFieldSpecified = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute("ТипПодпис")]
    public SignerType SignerType {
      get {
        return this._signerType;
      }
      set {
        this._signerType = value;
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

    [System.Xml.Serialization.XmlAttributeAttribute("ИдСистХран")]
    public string Id {
      get {
        return this._id;
      }
      set {
        this._id = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute("Должн")]
    public string Title {
      get {
        return this._title;
      }
      set {
        this._title = value;
      }
    }
  }
}

namespace Ru.TorvaTro.Nalog.ON_AKTSVEROTP {
  using System.Xml.Serialization;

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
  [System.Xml.Serialization.XmlRootAttribute("Файл", Namespace = "", IsNullable = false)]
  public partial class ON_AKTSVEROTP_V5_01 {

    private V5_01.Document _document;

    private string _idFile;

    private V5_01.FormatVersion _formatVersion;

    private string _programVersion;

    [System.Xml.Serialization.XmlElementAttribute("Документ")]
    public V5_01.Document Document {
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
    public V5_01.FormatVersion FormatVersion {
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
  }

}

namespace Ru.TorvaTro.Nalog.ON_AKTSVEROTP.V5_01 {
  using System.Xml.Serialization;

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
  public partial class ActTableInfo {

    private ContractInfo[] _contractInfo;

    private decimal _saldoPeriodBegin;

    private decimal _saldoPeriodEnd;

    private decimal _devitTurnover;

    private decimal _creditTurnover;

    private decimal _saldoDebitEnd;

    private decimal _saldoCreditEnd;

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

    [System.Xml.Serialization.XmlAttributeAttribute("СальдоНачКр")]
    public decimal SaldoPeriodEnd {
      get {
        return this._saldoPeriodEnd;
      }
      set {
        this._saldoPeriodEnd = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute("ОборотДеб")]
    public decimal DebitTurnover {
      get {
        return this._devitTurnover;
      }
      set {
        this._devitTurnover = value;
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

    [System.Xml.Serialization.XmlAttributeAttribute("СальдоКонДеб")]
    public decimal SaldoDebitEnd {
      get {
        return this._saldoDebitEnd;
      }
      set {
        this._saldoDebitEnd = value;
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
  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class Contact {

    private string _phone;

    private string _email;

    private string _otherContactData;

    [System.Xml.Serialization.XmlAttributeAttribute("Тлф")]
    public string Phone {
      get {
        return this._phone;
      }
      set {
        this._phone = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute("ЭлПочта")]
    public string Email {
      get {
        return this._email;
      }
      set {
        this._email = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute("ИнКонт")]
    public string OtherContactData {
      get {
        return this._otherContactData;
      }
      set {
        this._otherContactData = value;
      }
    }
  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
  public partial class ContractInfo {

    private DocInfo[] _docInfos;

    private string _contractId;

    private string _contractDescInSenderSystem;

    private string _contractNumber;

    private string _contractDate;

    private decimal _saldoAtDebitBeginPeriod;

    private decimal _saldoAtCreditStartPeriod;

    private decimal _debitTurnover;

    private decimal _creditTurnover;

    private decimal _saldoAtDebitEndPeriod;

    private decimal _saldoAtCreditEndPeriod;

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
    public decimal SaldoAtDebitBeginPeriod {
      get {
        return this._saldoAtDebitBeginPeriod;
      }
      set {
        this._saldoAtDebitBeginPeriod = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute("СальдоНачКр")]
    public decimal SaldoAtCreditStartPeriod {
      get {
        return this._saldoAtCreditStartPeriod;
      }
      set {
        this._saldoAtCreditStartPeriod = value;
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

    [System.Xml.Serialization.XmlAttributeAttribute("ОборотКр")]
    public decimal CreditTurnover {
      get {
        return this._creditTurnover;
      }
      set {
        this._creditTurnover = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute("СальдоКонДеб")]
    public decimal SaldoAtDebitEndPeriod {
      get {
        return this._saldoAtDebitEndPeriod;
      }
      set {
        this._saldoAtDebitEndPeriod = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute("СальдоКонКр")]
    public decimal SaldoAtCreditEndPeriod {
      get {
        return this._saldoAtCreditEndPeriod;
      }
      set {
        this._saldoAtCreditEndPeriod = value;
      }
    }
  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
  public partial class DocInfo {

    private OperationInfo[] _operationInfo;

    private string _docName;

    private string _docNumber;

    private string _docDate;

    private string _docId;

    private string _additionalInfo;

    [System.Xml.Serialization.XmlElementAttribute("СвОпер")]
    public OperationInfo[] OperationInfos {
      get {
        return this._operationInfo;
      }
      set {
        this._operationInfo = value;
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

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
  public partial class DocInfoExceptActs {

    private Participant _senderInfo;

    private Participant _recepientInfo;

    private string _oKV;

    [System.Xml.Serialization.XmlElementAttribute("СвОтпр")]
    public Participant SenderInfo {
      get {
        return this._senderInfo;
      }
      set {
        this._senderInfo = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute("СвПол")]
    public Participant RecepientInformation {
      get {
        return this._recepientInfo;
      }
      set {
        this._recepientInfo = value;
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

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
  public partial class Document {

    private DocInfoExceptActs _docInfoExceptActs;

    private ActTableInfo _actTableInfo;

    private Signer _signers;

    private Knd _kND;

    private string _senderFileFormationDate;

    private string _senderFileFormationTime;

    private string _reconciliationBeginDate;

    private string _reconciliationEndDate;

    private string _actNumber;

    [System.Xml.Serialization.XmlElementAttribute("СвДокКрАкт")]
    public DocInfoExceptActs DocInfoExceptActs {
      get {
        return this._docInfoExceptActs;
      }
      set {
        this._docInfoExceptActs = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute("ТаблАкт")]
    public ActTableInfo ActTableInfo {
      get {
        return this._actTableInfo;
      }
      set {
        this._actTableInfo = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute("Подписант")]
    public Signer Signers {
      get {
        return this._signers;
      }
      set {
        this._signers = value;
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

    [System.Xml.Serialization.XmlAttributeAttribute("ДатаИнфОтпр")]
    public string SenderFileFormationDate {
      get {
        return this._senderFileFormationDate;
      }
      set {
        this._senderFileFormationDate = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute("ВрИнфОтпр")]
    public string SenderFileFormationTime {
      get {
        return this._senderFileFormationTime;
      }
      set {
        this._senderFileFormationTime = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute("ДатаНачПер")]
    public string ReconciliationBeginDate {
      get {
        return this._reconciliationBeginDate;
      }
      set {
        this._reconciliationBeginDate = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute("ДатаОкПер")]
    public string ReconciliationEndDate {
      get {
        return this._reconciliationEndDate;
      }
      set {
        this._reconciliationEndDate = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute("НомерАкт")]
    public string ActNumber {
      get {
        return this._actNumber;
      }
      set {
        this._actNumber = value;
      }
    }
  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class Fio {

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

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
  public partial class Fl {

    private Fio _fIO;

    private string _iNN;

    [System.Xml.Serialization.XmlElementAttribute("ФИО")]
    public Fio FIO {
      get {
        return this._fIO;
      }
      set {
        this._fIO = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
    public string INN {
      get {
        return this._iNN;
      }
      set {
        this._iNN = value;
      }
    }
  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
  public partial class ForeignOrgNotTaxRegistered {

    private string _fullName;

    private string _identify;

    private string _otherInfo;

    [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
    public string FullName {
      get {
        return this._fullName;
      }
      set {
        this._fullName = value;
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

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
  public partial class IdentityInfo {

    private object itemField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("СвИП", typeof(Ip))]
    [System.Xml.Serialization.XmlElementAttribute("СвИнНеУч", typeof(ForeignOrgNotTaxRegistered))]
    [System.Xml.Serialization.XmlElementAttribute("СвФЛ", typeof(Fl))]
    [System.Xml.Serialization.XmlElementAttribute("СвЮЛУч", typeof(ULTaxRegistered))]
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
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
  public partial class Ip {

    private Fio _fIO;

    private string _iNN;

    private string _ogrn;

    [System.Xml.Serialization.XmlElementAttribute("ФИО")]
    public Fio FIO {
      get {
        return this._fIO;
      }
      set {
        this._fIO = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
    public string INN {
      get {
        return this._iNN;
      }
      set {
        this._iNN = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute("ОГРНИП")]
    public string Ogrn {
      get {
        return this._ogrn;
      }
      set {
        this._ogrn = value;
      }
    }
  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
  public partial class OperationInfo {

    private string _rowNumber;

    private string _operationDate;

    private string _operationName;

    private decimal _operationDebitSum;

    private bool сумДебетFieldSpecified;

    private decimal _operationCreditSum;

    private bool сумКредитFieldSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute("НомСтр", DataType = "integer")]
    public string RowNumber {
      get {
        return this._rowNumber;
      }
      set {
        this._rowNumber = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute("ДатаОпер")]
    public string OperationDate {
      get {
        return this._operationDate;
      }
      set {
        this._operationDate = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute("НаимОпер")]
    public string OperationName {
      get {
        return this._operationName;
      }
      set {
        this._operationName = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute("СумДебет")]
    public decimal OperationDebitSum {
      get {
        return this._operationDebitSum;
      }
      set {
        this._operationDebitSum = value;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OperationDebitSumSpecified {
      get {
        return this.сумДебетFieldSpecified;
      }
      set {
        this.сумДебетFieldSpecified = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute("СумКредит")]
    public decimal OperationCreditSum {
      get {
        return this._operationCreditSum;
      }
      set {
        this._operationCreditSum = value;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OperationCreditSumSpecified {
      get {
        return this.сумКредитFieldSpecified;
      }
      set {
        this.сумКредитFieldSpecified = value;
      }
    }
  }
}
