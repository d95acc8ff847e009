using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ru.TorvaTro.Nalog.DP_PRIRASXPRIN.V5_01 {
    #pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SignerUl {
        
        private Fio _fIO;
        
        private string _iNN;
        
        private string _fullName;
        
        private string _title;
        
        private string _otherInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public Fio FIO {
            get {
                return this._fIO;
            }
            set {
                this._fIO = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string FullName {
            get {
                return this._fullName;
            }
            set {
                this._fullName = value;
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
    public class Values {
        
        private string _rowNumberInAccompanyingDoc;
        
        private string _goodName;
        
        private string _productDetail;
        
        private string _sort;
        
        private string _articul;
        
        private string _code;
        
        private string _passport;
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомСтрСопрДок", DataType="integer")]
        public string RowNumberInAccompanyingDoc {
            get {
                return this._rowNumberInAccompanyingDoc;
            }
            set {
                this._rowNumberInAccompanyingDoc = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимТов")]
        public string GoodName {
            get {
                return this._goodName;
            }
            set {
                this._goodName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ХарактТов")]
        public string ProductDetail {
            get {
                return this._productDetail;
            }
            set {
                this._productDetail = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СортТов")]
        public string Sort {
            get {
                return this._sort;
            }
            set {
                this._sort = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("АртикулТов")]
        public string Articul {
            get {
                return this._articul;
            }
            set {
                this._articul = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодТов")]
        public string Code {
            get {
                return this._code;
            }
            set {
                this._code = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Паспорт")]
        public string Passport {
            get {
                return this._passport;
            }
            set {
                this._passport = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ValueReceiveResult {
        
        private Values _values;
        
        private ReceivedGoodsInfo _byProviderDocuments;
        
        private ReceivedGoodsInfo _byFacts;
        
        private DiscrepancyData _defect;
        
        private DiscrepancyData _broken;
        
        private DiscrepancyData _shortage;
        
        private DiscrepancyData _surplus;
        
        private PriceDeviations ценОтклонField;
        
        private TextInformation[] инфПолРезПриемField;
        
        private string _oKEI;
        
        private string _unit;
        
        private string расхРабУслПравField;
        
        [System.Xml.Serialization.XmlElementAttribute("Ценности")]
        public Values Values {
            get {
                return this._values;
            }
            set {
                this._values = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ПоДокум")]
        public ReceivedGoodsInfo ByProviderDocuments {
            get {
                return this._byProviderDocuments;
            }
            set {
                this._byProviderDocuments = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ПоФакту")]
        public ReceivedGoodsInfo ByFacts {
            get {
                return this._byFacts;
            }
            set {
                this._byFacts = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Брак")]
        public DiscrepancyData Defect {
            get {
                return this._defect;
            }
            set {
                this._defect = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Бой")]
        public DiscrepancyData Broken {
            get {
                return this._broken;
            }
            set {
                this._broken = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Недостача")]
        public DiscrepancyData Shortage {
            get {
                return this._shortage;
            }
            set {
                this._shortage = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Излишки")]
        public DiscrepancyData Surplus {
            get {
                return this._surplus;
            }
            set {
                this._surplus = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ЦенОтклон")]
        public PriceDeviations ЦенОтклон {
            get {
                return this.ценОтклонField;
            }
            set {
                this.ценОтклонField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ИнфПолРезПрием")]
        public TextInformation[] ИнфПолРезПрием {
            get {
                return this.инфПолРезПриемField;
            }
            set {
                this.инфПолРезПриемField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимЕдИзм")]
        public string Unit {
            get {
                return this._unit;
            }
            set {
                this._unit = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("РасхРабУслПрав")]
        public string РасхРабУслПрав {
            get {
                return this.расхРабУслПравField;
            }
            set {
                this.расхРабУслПравField = value;
            }
        }
    }
    #pragma warning restore 1591
}
