using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ru.TorvaTro.Nalog.DP_PRIRASXDOP {
    #pragma warning disable 1591

    /// <summary>
    /// Файл обмена информацией покупателя об итогах приемки
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Файл", Namespace="", IsNullable=false)]
    public class DP_PRIRASXDOP_V5_01 {
        private V5_01.EdoParticipantsInfo _edoParticipantsInfo;
        private V5_01.Document _document;
        private string _fileId;
        private V5_01.Enums.FormatVersion _formatVersion;
        private string _programVersion;

        [System.Xml.Serialization.XmlElementAttribute("СвУчДокОбор")]
        public V5_01.EdoParticipantsInfo EdoParticipantsInfo {
            get {
                return this._edoParticipantsInfo;
            }
            set {
                this._edoParticipantsInfo = value;
            }
        }
        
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
        public string FileId {
            get {
                return this._fileId;
            }
            set {
                this._fileId = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВерсФорм")]
        public V5_01.Enums.FormatVersion FormatVersion {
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
    #pragma warning restore 1591
}

namespace Ru.TorvaTro.Nalog.DP_PRIRASXDOP.V5_01 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class AcceptanceResults {
        private InformationField _infromationField;
        private string _acceptanceResultsExtractDate;
        private string _acceptanceResultsContentInfo;

        [System.Xml.Serialization.XmlElementAttribute("ИнфПол")]
        public InformationField InfromationField {
            get {
                return this._infromationField;
            }
            set {
                this._infromationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаСвИтПрием")]
        public string AcceptanceResultsExtractDate {
            get {
                return this._acceptanceResultsExtractDate;
            }
            set {
                this._acceptanceResultsExtractDate = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СодСвИтПрием")]
        public string AcceptanceResultsContentInfo {
            get {
                return this._acceptanceResultsContentInfo;
            }
            set {
                this._acceptanceResultsContentInfo = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class BuyerInfoDocIdentity {
        private string[] _signatureBase64;
        private string _fileNameWithoutExtension;
        private string _fileFormationDate;
        private string _fileFormationTime;

        [System.Xml.Serialization.XmlElementAttribute("ЭП")]
        public string[] SignatureBase64 {
            get {
                return this._signatureBase64;
            }
            set {
                this._signatureBase64 = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайлИнфПок")]
        public string FileNameWithoutExtension {
            get {
                return this._fileNameWithoutExtension;
            }
            set {
                this._fileNameWithoutExtension = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаФайлИнфПок")]
        public string FileFormationDate {
            get {
                return this._fileFormationDate;
            }
            set {
                this._fileFormationDate = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВремФайлИнфПок")]
        public string FileFormationTime {
            get {
                return this._fileFormationTime;
            }
            set {
                this._fileFormationTime = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Document {
        private BuyerInfoDocIdentity _buyerInfoDocIdentity;
        private AcceptanceResults _acceptanceResults;
        private Signer[] _signer;
        private Enums.Knd _knd;
        private string _docFormationDate;
        private string _docFormationTime;
        private string _econimicEntitySubjectName;
        private string _economicEntitySubjectGrounds;

        [System.Xml.Serialization.XmlElementAttribute("ИдИнфПок")]
        public BuyerInfoDocIdentity BuyerInfoDocIdentity {
            get {
                return this._buyerInfoDocIdentity;
            }
            set {
                this._buyerInfoDocIdentity = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СвИтПрием")]
        public AcceptanceResults AcceptanceResults {
            get {
                return this._acceptanceResults;
            }
            set {
                this._acceptanceResults = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Подписант")]
        public Signer[] Signer {
            get {
                return this._signer;
            }
            set {
                this._signer = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КНД")]
        public Enums.Knd Knd {
            get {
                return this._knd;
            }
            set {
                this._knd = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаДок")]
        public string DocFormationDate {
            get {
                return this._docFormationDate;
            }
            set {
                this._docFormationDate = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВремДок")]
        public string DocFormationTime {
            get {
                return this._docFormationTime;
            }
            set {
                this._docFormationTime = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимЭконСубСост")]
        public string EconimicEntitySubjectName {
            get {
                return this._econimicEntitySubjectName;
            }
            set {
                this._econimicEntitySubjectName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОснДоверОргСост")]
        public string EconomicEntitySubjectGrounds {
            get {
                return this._economicEntitySubjectGrounds;
            }
            set {
                this._economicEntitySubjectGrounds = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EdoParticipantsInfo {
        private Operator _senderOperator;
        private string _senderId;
        private string _recipientId;

        [System.Xml.Serialization.XmlElementAttribute("СвОЭДОтпрСФ")]
        public Operator SenderOperator {
            get {
                return this._senderOperator;
            }
            set {
                this._senderOperator = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдОтпр")]
        public string SenderId {
            get {
                return this._senderId;
            }
            set {
                this._senderId = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдПол")]
        public string RecipientId {
            get {
                return this._recipientId;
            }
            set {
                this._recipientId = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Fl {
        private Fio _fio;
        private string _inn;
        private string _additionalInfo;

        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public Fio Fio {
            get {
                return this._fio;
            }
            set {
                this._fio = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
        public string Inn {
            get {
                return this._inn;
            }
            set {
                this._inn = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвед")]
        public string AdditionalInfo {
            get {
                return this._additionalInfo;
            }
            set {
                this._additionalInfo = value;
            }
        }
    }
 
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InformationField {
        private TextInformation[] _textInformation;
        private string _fileId;

        [System.Xml.Serialization.XmlElementAttribute("ТекстИнф")]
        public TextInformation[] TextInformation {
            get {
                return this._textInformation;
            }
            set {
                this._textInformation = value;
            }
        }
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Ip {
        private Fio _fio;
        private string _inn;
        private string _stateRegistrationRequisites;
        private string _otherInfo;

        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public Fio Fio {
            get {
                return this._fio;
            }
            set {
                this._fio = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
        public string Inn {
            get {
                return this._inn;
            }
            set {
                this._inn = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СвГосРегИП")]
        public string StateRegistrationRequisites {
            get {
                return this._stateRegistrationRequisites;
            }
            set {
                this._stateRegistrationRequisites = value;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Operator {
        private string _orgName;
        private string _inn;
        private string _operatorId;

        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string OrgName {
            get {
                return this._orgName;
            }
            set {
                this._orgName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string Inn {
            get {
                return this._inn;
            }
            set {
                this._inn = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдЭДОСФ")]
        public string OperatorId {
            get {
                return this._operatorId;
            }
            set {
                this._operatorId = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Signer {
        private object itemField;
        private Enums.GroundsScope _groundsScope;
        private Enums.Status _status;
        private string _signerGroundsScope;
        private string _orgGroundsScope;

        [System.Xml.Serialization.XmlElementAttribute("ИП", typeof(Ip))]
        [System.Xml.Serialization.XmlElementAttribute("ФЛ", typeof(Fl))]
        [System.Xml.Serialization.XmlElementAttribute("ЮЛ", typeof(Ul))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОблПолн")]
        public Enums.GroundsScope GroundsScope {
            get {
                return this._groundsScope;
            }
            set {
                this._groundsScope = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Статус")]
        public Enums.Status Status {
            get {
                return this._status;
            }
            set {
                this._status = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОснПолн")]
        public string SignerGroundsScope {
            get {
                return this._signerGroundsScope;
            }
            set {
                this._signerGroundsScope = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОснПолнОрг")]
        public string OrgGroundsScope {
            get {
                return this._orgGroundsScope;
            }
            set {
                this._orgGroundsScope = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TextInformation {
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
        
        [System.Xml.Serialization.XmlAttributeAttribute("Значен")]
        public string Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Ul {
        private Fio _fio;
        private string _orgInn;
        private string _orgName;
        private string _position;
        private string _otherInfo;

        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public Fio Fio {
            get {
                return this._fio;
            }
            set {
                this._fio = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string OrgInn {
            get {
                return this._orgInn;
            }
            set {
                this._orgInn = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string OrgName {
            get {
                return this._orgName;
            }
            set {
                this._orgName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Должн")]
        public string Position {
            get {
                return this._position;
            }
            set {
                this._position = value;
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
