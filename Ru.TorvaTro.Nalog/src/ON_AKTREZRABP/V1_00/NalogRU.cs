using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Ru.TorvaTro.Nalog.ON_AKTREZRABP.V1_00
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ResultOfWorkTransferInfo
    {

        private IdentifierFeatureForDoc _orderBearerDocId;

        private string itemField;

        private ItemChoiceType2 itemElementNameField;

        private IdentifierFeatureForDoc _identifiersAboutCompletedWork;

        private string _operationDetails;

        private string _operationType;

        private string _presentationDateByCustomer;

        private string _startWorkDate;

        private string _endWorkDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИдДокПредъявЗак")]
        public IdentifierFeatureForDoc OrderBearerDocId
        {
            get
            {
                return this._orderBearerDocId;
            }
            set
            {
                this._orderBearerDocId = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СрокПринДат", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("СрокПринКалендДн", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("СрокПринРабДн", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType2 ItemElementName
        {
            get
            {
                return this.itemElementNameField;
            }
            set
            {
                this.itemElementNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИдСообОГотовн")]
        public IdentifierFeatureForDoc IdentifiersAboutCompletedWork
        {
            get
            {
                return this._identifiersAboutCompletedWork;
            }
            set
            {
                this._identifiersAboutCompletedWork = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СодОпер")]
        public string OperationDetails
        {
            get
            {
                return this._operationDetails;
            }
            set
            {
                this._operationDetails = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ВидОпер")]
        public string OperationType
        {
            get
            {
                return this._operationType;
            }
            set
            {
                this._operationType = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатПредъявЗак")]
        public string PresentationDateByCustomer
        {
            get
            {
                return this._presentationDateByCustomer;
            }
            set
            {
                this._presentationDateByCustomer = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НачПерВДок")]
        public string StartWorkDate
        {
            get
            {
                return this._startWorkDate;
            }
            set
            {
                this._startWorkDate = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ОконПерВДок")]
        public string EndWorkDate
        {
            get
            {
                return this._endWorkDate;
            }
            set
            {
                this._endWorkDate = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RussianAddress
    {

        private string _index;

        private string _regionCode;

        private string _area;

        private string _city;

        private string _locality;

        private string _street;

        private string _house;

        private string _building;

        private string _quarter;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Индекс")]
        public string Index
        {
            get
            {
                return this._index;
            }
            set
            {
                this._index = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КодРегион")]
        public string RegionCode
        {
            get
            {
                return this._regionCode;
            }
            set
            {
                this._regionCode = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Район")]
        public string Area
        {
            get
            {
                return this._area;
            }
            set
            {
                this._area = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Город")]
        public string City
        {
            get
            {
                return this._city;
            }
            set
            {
                this._city = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаселПункт")]
        public string Locality
        {
            get
            {
                return this._locality;
            }
            set
            {
                this._locality = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Улица")]
        public string Street
        {
            get
            {
                return this._street;
            }
            set
            {
                this._street = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Дом")]
        public string House
        {
            get
            {
                return this._house;
            }
            set
            {
                this._house = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Корпус")]
        public string Building
        {
            get
            {
                return this._building;
            }
            set
            {
                this._building = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Кварт")]
        public string Quarter
        {
            get
            {
                return this._quarter;
            }
            set
            {
                this._quarter = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class SignatoryContractor
    {

        private Signer _signers;

        private AdditionalFieldForStructuredInfo допПолеСтрИнфField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Подписант")]
        public Signer Signers
        {
            get
            {
                return this._signers;
            }
            set
            {
                this._signers = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ДопПолеСтрИнф")]
        public AdditionalFieldForStructuredInfo ДопПолеСтрИнф
        {
            get
            {
                return this.допПолеСтрИнфField;
            }
            set
            {
                this.допПолеСтрИнфField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Signer
    {

        private Fio _fIO;

        private PowerOfAttorneyInfo _powerOfAttorneyInfo;

        private PowerOfAttorneyInfoPaper _powerOfAttorneyInfoPaper;

        private SignerStatus _signerStatus;

        private bool статПодпFieldSpecified;

        private SignerType _signerType;

        private bool типПодписFieldSpecified;

        private string _systemWherePowerOfAttorneyStored;

        private string _title;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public Fio FIO
        {
            get
            {
                return this._fIO;
            }
            set
            {
                this._fIO = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвДовер")]
        public PowerOfAttorneyInfo PowerOfAttorneyInfo
        {
            get
            {
                return this._powerOfAttorneyInfo;
            }
            set
            {
                this._powerOfAttorneyInfo = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвДоверБум")]
        public PowerOfAttorneyInfoPaper PowerOfAttorneyInfoPaper
        {
            get
            {
                return this._powerOfAttorneyInfoPaper;
            }
            set
            {
                this._powerOfAttorneyInfoPaper = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СтатПодп")]
        public SignerStatus SignerStatus
        {
            get
            {
                return this._signerStatus;
            }
            set
            {
                this._signerStatus = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignerStatusSpecified
        {
            get
            {
                return this.статПодпFieldSpecified;
            }
            set
            {
                this.статПодпFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ТипПодпис")]
        public SignerType SignerType
        {
            get
            {
                return this._signerType;
            }
            set
            {
                this._signerType = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignerTypeSpecified
        {
            get
            {
                return this.типПодписFieldSpecified;
            }
            set
            {
                this.типПодписFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдСистХран")]
        public string SystemWherePowerOfAttorneyStored
        {
            get
            {
                return this._systemWherePowerOfAttorneyStored;
            }
            set
            {
                this._systemWherePowerOfAttorneyStored = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Должн")]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                this._title = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SumNDS
    {

        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("БезНДС", typeof(СумНДСТипБезНДС))]
        [System.Xml.Serialization.XmlElementAttribute("ДефНДС", typeof(СумНДСТипДефНДС))]
        [System.Xml.Serialization.XmlElementAttribute("СумНал", typeof(decimal))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TextInformation
    {

        private string _identifier;

        private string _value;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Идентиф")]
        public string Identifier
        {
            get
            {
                return this._identifier;
            }
            set
            {
                this._identifier = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Значение")]
        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class UnitOfMonetaryMeasurement
    {

        private string _codeOKV;

        private string _nameOKV;

        private decimal _currencies;

        private bool курсВалFieldSpecified;

        private ForeignCurrencyDenomination _foreignCurrencyDenomination;

        private bool номВалFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КодОКВ")]
        public string CodeOKV
        {
            get
            {
                return this._codeOKV;
            }
            set
            {
                this._codeOKV = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОКВ")]
        public string NameOKV
        {
            get
            {
                return this._nameOKV;
            }
            set
            {
                this._nameOKV = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КурсВал")]
        public decimal Currencies
        {
            get
            {
                return this._currencies;
            }
            set
            {
                this._currencies = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrenciesSpecified
        {
            get
            {
                return this.курсВалFieldSpecified;
            }
            set
            {
                this.курсВалFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомВал")]
        public ForeignCurrencyDenomination ForeignCurrencyDenomination
        {
            get
            {
                return this._foreignCurrencyDenomination;
            }
            set
            {
                this._foreignCurrencyDenomination = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ForeignCurrencyDenominationSpecified
        {
            get
            {
                return this.номВалFieldSpecified;
            }
            set
            {
                this.номВалFieldSpecified = value;
            }
        }
    }
}

namespace Ru.TorvaTro.Nalog.ON_SCHFDOPPR
{
    public class EdoMemberUL
	{
		private string наимОргField;

		private string иННЮЛField;

		private string кППField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string FullName
        {
            get
            {
                return this.наимОргField;
            }
            set
            {
                this.наимОргField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string INN
        {
            get
            {
                return this.иННЮЛField;
            }
            set
            {
                this.иННЮЛField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КПП")]
        public string KPP
        {
            get
            {
                return this.кППField;
            }
            set
            {
                this.кППField = value;
            }
        }
    }

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.Xml.Serialization.XmlRootAttribute("Файл", Namespace = "", IsNullable = false)]
	public class ON_SCHFDOPPR_5_01
	{

		private InfoEdoMembers свУчДокОборField;

		private Document документField;

		private string идФайлField;

		private Version версФормField;

		private string версПрогField;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("СвУчДокОбор")]
		public InfoEdoMembers InfoEdoMembers
		{
			get
			{
				return this.свУчДокОборField;
			}
			set
			{
				this.свУчДокОборField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Документ")]
		public Document Document
		{
			get
			{
				return this.документField;
			}
			set
			{
				this.документField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute("ИдФайл")]
		public string Id
		{
			get
			{
				return this.идФайлField;
			}
			set
			{
				this.идФайлField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute("ВерсФорм")]
		public Version Version
		{
			get
			{
				return this.версФормField;
			}
			set
			{
				this.версФормField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute("ВерсПрог")]
		public string ProgrammVersion
		{
			get
			{
				return this.версПрогField;
			}
			set
			{
				this.версПрогField = value;
			}
		}
	}

	public abstract class AbstractSigner
	{

	}

	public class Action
	{
		private Shipment свПерField;

		private BusinessOperationItem инфПолФХЖ3Field;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("СвПер")]
		public Shipment Shipment
		{
			get
			{
				return this.свПерField;
			}
			set
			{
				this.свПерField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("ИнфПолФХЖ3")]
		public BusinessOperationItem BusinessOperationItem
		{
			get
			{
				return this.инфПолФХЖ3Field;
			}
			set
			{
				this.инфПолФХЖ3Field = value;
			}
		}
	}

	public class AdditionalInfoAboutAction
	{

		private string идГосКонField;

		private string наимОКВField;

		private decimal курсВалField;

		private bool курсВалFieldSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute("ИдГосКон")]
		public string GosContractId
		{
			get
			{
				return this.идГосКонField;
			}
			set
			{
				this.идГосКонField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute("НаимОКВ")]
		public string OKV
		{
			get
			{
				return this.наимОКВField;
			}
			set
			{
				this.наимОКВField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute("КурсВал")]
		public decimal Course
		{
			get
			{
				return this.курсВалField;
			}
			set
			{
				this.курсВалField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CourseSpecified
		{
			get
			{
				return this.курсВалFieldSpecified;
			}
			set
			{
				this.курсВалFieldSpecified = value;
			}
		}
	}

	public class AdditionalInfoAboutGood
	{

		private GoodType прТовРабField;

		private bool прТовРабFieldSpecified;

		private string допПризнField;

		private string кодТовField;

		private string наимЕдИзмField;

		private string крНаимСтрПрField;

		private decimal надлОтпField;

		private bool надлОтпFieldSpecified;

		private string корСчДебетField;

		private string корСчКредитField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ПрТовРаб")]
        public GoodType GoodType
        {
            get
            {
                return this.прТовРабField;
            }
            set
            {
                this.прТовРабField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GoodTypeSpecified
        {
            get
            {
                return this.прТовРабFieldSpecified;
            }
            set
            {
                this.прТовРабFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДопПризн")]
        public string GoodTypeInfo
        {
            get
            {
                return this.допПризнField;
            }
            set
            {
                this.допПризнField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КодТов")]
        public string Code
        {
            get
            {
                return this.кодТовField;
            }
            set
            {
                this.кодТовField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимЕдИзм")]
        public string Unit
        {
            get
            {
                return this.наимЕдИзмField;
            }
            set
            {
                this.наимЕдИзмField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КрНаимСтрПр")]
        public string ShortCountryName
        {
            get
            {
                return this.крНаимСтрПрField;
            }
            set
            {
                this.крНаимСтрПрField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НадлОтп")]
        public decimal Count
        {
            get
            {
                return this.надлОтпField;
            }
            set
            {
                this.надлОтпField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CountSpecified
        {
            get
            {
                return this.надлОтпFieldSpecified;
            }
            set
            {
                this.надлОтпFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КорСчДебет")]
        public string Debit
        {
            get
            {
                return this.корСчДебетField;
            }
            set
            {
                this.корСчДебетField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КорСчКредит")]
        public string Credit
        {
            get
            {
                return this.корСчКредитField;
            }
            set
            {
                this.корСчКредитField = value;
            }
        }
	}

	public class Address
	{
		private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("АдрИнф", typeof(AddressInfo))]
        [System.Xml.Serialization.XmlElementAttribute("АдрРФ", typeof(RussianAddress))]
        [System.Xml.Serialization.XmlElementAttribute("КодГАР", typeof(string))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
	}

	public class AddressInfo
	{

		private string кодСтрField;

		private string адрТекстField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КодСтр")]
        public string CountryCode
        {
            get
            {
                return this.кодСтрField;
            }
            set
            {
                this.кодСтрField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("АдрТекст")]
        public string TextAddress
        {
            get
            {
                return this.адрТекстField;
            }
            set
            {
                this.адрТекстField = value;
            }
        }
	}

	public class BankInfo
	{

		private BankRekvizits свБанкField;

		private string номерСчетаField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвБанк")]
        public BankRekvizits BankRekvizits
        {
            get
            {
                return this.свБанкField;
            }
            set
            {
                this.свБанкField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомерСчета")]
        public string AccountNumber
        {
            get
            {
                return this.номерСчетаField;
            }
            set
            {
                this.номерСчетаField = value;
            }
        }
	}

	public class BankRekvizits
	{

		private string наимБанкField;

		private string бИКField;

		private string корСчетField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимБанк")]
        public string BankName
        {
            get
            {
                return this.наимБанкField;
            }
            set
            {
                this.наимБанкField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("БИК")]
        public string BIK
        {
            get
            {
                return this.бИКField;
            }
            set
            {
                this.бИКField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КорСчет")]
        public string CorrespondentAccount
        {
            get
            {
                return this.корСчетField;
            }
            set
            {
                this.корСчетField = value;
            }
        }
	}

	public class BusinessOperationItem
	{

		private TextInfo[] текстИнфField;

		private string идФайлИнфПолField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ТекстИнф")]
        public TextInfo[] TextInfo
        {
            get
            {
                return this.текстИнфField;
            }
            set
            {
                this.текстИнфField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайлИнфПол")]
        public string FileId
        {
            get
            {
                return this.идФайлИнфПолField;
            }
            set
            {
                this.идФайлИнфПолField = value;
            }
        }
	}

	public class ConsignorInfo
	{
		private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ГрузОтпр", typeof(EdoMember))]
        [System.Xml.Serialization.XmlElementAttribute("ОнЖе", typeof(ConsignorSame))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
	}

	public class Contact
	{

		private string тлфField;

		private string элПочтаField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Тлф")]
        public string Phone
        {
            get
            {
                return this.тлфField;
            }
            set
            {
                this.тлфField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ЭлПочта")]
        public string Email
        {
            get
            {
                return this.элПочтаField;
            }
            set
            {
                this.элПочтаField = value;
            }
        }
	}

	public class CustomsDeclaration
	{

		private string кодПроисхField;

		private string номерТДField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КодПроисх")]
        public string CountryCode
        {
            get
            {
                return this.кодПроисхField;
            }
            set
            {
                this.кодПроисхField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомерТД")]
        public string Number
        {
            get
            {
                return this.номерТДField;
            }
            set
            {
                this.номерТДField = value;
            }
        }
	}

	public class Document
	{
		private SFaktInfo свСчФактField;

		private SFaktTableInfo таблСчФактField;

		private Action свПродПерField;

		private Signer[] подписантField;

		private KND кНДField;

		private DocFunction функцияField;

		private string поФактХЖField;

		private string наимДокОпрField;

		private string датаИнфПрField;

		private string времИнфПрField;

		private string наимЭконСубСостField;

		private string оснДоверОргСостField;

		private string соглСтрДопИнфField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвСчФакт")]
        public SFaktInfo SFaktInfo
        {
            get
            {
                return this.свСчФактField;
            }
            set
            {
                this.свСчФактField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ТаблСчФакт")]
        public SFaktTableInfo SFaktTableInfo
        {
            get
            {
                return this.таблСчФактField;
            }
            set
            {
                this.таблСчФактField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвПродПер")]
        public Action Action
        {
            get
            {
                return this.свПродПерField;
            }
            set
            {
                this.свПродПерField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Подписант")]
        public Signer[] Signers
        {
            get
            {
                return this.подписантField;
            }
            set
            {
                this.подписантField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КНД")]
        public KND KND
        {
            get
            {
                return this.кНДField;
            }
            set
            {
                this.кНДField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Функция")]
        public DocFunction Fuction
        {
            get
            {
                return this.функцияField;
            }
            set
            {
                this.функцияField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ПоФактХЖ")]
        public string DocName
        {
            get
            {
                return this.поФактХЖField;
            }
            set
            {
                this.поФактХЖField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимДокОпр")]
        public string PrimaryDocName
        {
            get
            {
                return this.наимДокОпрField;
            }
            set
            {
                this.наимДокОпрField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаИнфПр")]
        public string SfaktCreateDate
        {
            get
            {
                return this.датаИнфПрField;
            }
            set
            {
                this.датаИнфПрField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ВремИнфПр")]
        public string SfaktCreateTime
        {
            get
            {
                return this.времИнфПрField;
            }
            set
            {
                this.времИнфПрField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимЭконСубСост")]
        public string OrgNameSfaktCreator
        {
            get
            {
                return this.наимЭконСубСостField;
            }
            set
            {
                this.наимЭконСубСостField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ОснДоверОргСост")]
        public string TitleDocumentCreateSFakt
        {
            get
            {
                return this.оснДоверОргСостField;
            }
            set
            {
                this.оснДоверОргСостField = value;
            }
        }

	}
}
