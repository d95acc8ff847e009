namespace Ru.TorvaTro.Nalog.DP_TOVTORGPOK {
    using System.Xml.Serialization;
    using Signer = Ru.TorvaTro.Nalog.DP_TOVTORGPR.v5_01.Signer; using SenderEdoOperatorInfo = Ru.TorvaTro.Nalog.DP_TOVTORGPR.v5_01.SenderEdoOperatorInfo; using TextInfo = Ru.TorvaTro.Nalog.DP_TOVTORGPR.v5_01.TextInfo;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Document {
        
        private GoodsTransferDocumentIdSellerInfo _goodsTransferDocumentIdSellerInfo;
        
        private EconomicLifeFact4Content _economicLifeFact4Content;
        
        private Signer[] _signer;
        
        private Knd _knd;
        
        private string _docFormationDateBuyerInfo;
        
        private string _docFormationTimeBuyerInfo;
        
        private string _sellerInfoCompilerEconomicEntityName;
        
        private string _sellerInfoCompilerEconomicEntityBasis;
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ИдДокПТПр")]
        public GoodsTransferDocumentIdSellerInfo GoodsTransferDocumentIdSellerInfo {
            get => _goodsTransferDocumentIdSellerInfo;
            set => _goodsTransferDocumentIdSellerInfo = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="СодФХЖ4")]
        public EconomicLifeFact4Content EconomicLifeFact4Content {
            get => _economicLifeFact4Content;
            set => _economicLifeFact4Content = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Подписант")]
        public Signer[] Signer {
            get => _signer;
            set => _signer = value;
        }
        
        [System.Xml.Serialization.XmlAttribute("КНД")]
        public Knd Knd {
            get => _knd;
            set => _knd = value;
        }
        
        [System.Xml.Serialization.XmlAttribute("ДатаИнфПок")]
        public string DocFormationDateBuyerInfo {
            get => _docFormationDateBuyerInfo;
            set => _docFormationDateBuyerInfo = value;
        }
        
        [System.Xml.Serialization.XmlAttribute("ВремИнфПок")]
        public string DocFormationTimeBuyerInfo {
            get => _docFormationTimeBuyerInfo;
            set => _docFormationTimeBuyerInfo = value;
        }
        
        [System.Xml.Serialization.XmlAttribute("НаимЭконСубСост")]
        public string SellerInfoCompilerEconomicEntityName {
            get => _sellerInfoCompilerEconomicEntityName;
            set => _sellerInfoCompilerEconomicEntityName = value;
        }
        
        [System.Xml.Serialization.XmlAttribute("ОснДоверОргСост")]
        public string SellerInfoCompilerEconomicEntityBasis {
            get => _sellerInfoCompilerEconomicEntityBasis;
            set => _sellerInfoCompilerEconomicEntityBasis = value;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EconomicLifeFact4Content {
        
        private CargoReceived _cargoReceived;
        
        private string _operationType;
        
        private EconomicLifeFact4InformationField _economicLifeFact4InformationField;
        
        private string _primaryDocumentName;
        
        private string _documentNumberSellerInfo;
        
        private string _docFormationDateSellerInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ГрузПолучил")]
        public CargoReceived CargoReceived {
            get => _cargoReceived;
            set => _cargoReceived = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ВидОперации")]
        public string OperationType {
            get => _operationType;
            set => _operationType = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ИнфПолФХЖ4")]
        public EconomicLifeFact4InformationField EconomicLifeFact4InformationField {
            get => _economicLifeFact4InformationField;
            set => _economicLifeFact4InformationField = value;
        }
        
        [System.Xml.Serialization.XmlAttribute("НаимДокОпрПр")]
        public string PrimaryDocumentName {
            get => _primaryDocumentName;
            set => _primaryDocumentName = value;
        }
        
        [System.Xml.Serialization.XmlAttribute("НомДокПТПр")]
        public string DocumentNumberSellerInfo {
            get => _documentNumberSellerInfo;
            set => _documentNumberSellerInfo = value;
        }
        
        [System.Xml.Serialization.XmlAttribute("ДатаДокПТПр")]
        public string DocFormationDateSellerInfo {
            get => _docFormationDateSellerInfo;
            set => _docFormationDateSellerInfo = value;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EconomicLifeFact4InformationField {
        
        private TextInfo[] _textInfo;
        
        private string _infoFieldFileId;
        
        [System.Xml.Serialization.XmlElementAttribute("ТекстИнф")]
        public TextInfo[] TextInfo {
            get => _textInfo;
            set => _textInfo = value;
        }
        
        [System.Xml.Serialization.XmlAttribute("ИдФайлИнфПол")]
        public string InfoFieldFileId {
            get => _infoFieldFileId;
            set => _infoFieldFileId = value;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EdoMembersInfo {
        
        private SenderEdoOperatorInfo _senderEdoOperatorInfo;

        private string _senderId;
        
        private string _receiverId;
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="СвОЭДОтпр")]
        public SenderEdoOperatorInfo SenderEdoOperatorInfo {
            get => _senderEdoOperatorInfo;
            set => _senderEdoOperatorInfo = value;
        }

        [System.Xml.Serialization.XmlAttribute("ИдОтпр")]
        public string SenderId {
            get => _senderId;
            set => _senderId = value;
        }

        [System.Xml.Serialization.XmlAttribute("ИдПол")]
        public string ReceiverId {
            get => _receiverId;
            set => _receiverId = value;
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
        
        [System.Xml.Serialization.XmlAttribute("Фамилия")]
        public string Surname {
            get => _surname;
            set => _surname = value;
        }
        
        [System.Xml.Serialization.XmlAttribute("Имя")]
        public string Name {
            get => _name;
            set => _name = value;
        }
        
        [System.Xml.Serialization.XmlAttribute("Отчество")]
        public string Patronymic {
            get => _patronymic;
            set => _patronymic = value;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Fl {
        
        private Fio _fio;
        
        private string _flGroundsToReceiveGoods;
        
        private string _otherInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ФИО")]
        public Fio Fio {
            get => _fio;
            set => _fio = value;
        }
        
        [System.Xml.Serialization.XmlAttribute("ОснДоверФЛ")]
        public string FlGroundsToReceiveGoods {
            get => _flGroundsToReceiveGoods;
            set => _flGroundsToReceiveGoods = value;
        }
        
        [System.Xml.Serialization.XmlAttribute("ИныеСвед")]
        public string OtherInfo {
            get => _otherInfo;
            set => _otherInfo = value;
        }
    }
}
