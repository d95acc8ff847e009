/*
 * Maps an XML document whose root element is Файл onto a C# object graph for
 * System.Xml.Serialization, with each schema element and attribute given a class or property. Data
 * runs from the root through EdoMembersInfo and Document. Document then branches into the
 * goods-transfer block (DocumentInfoGoodsTransferExcept, which holds DocumentInfoGoodsTransfer and
 * EconomicLifeFact2Content), into EconomicLifeFact3Content and into the signers. Most string
 * setters pass the value through ValidationHelper or inline checks before storing it, so
 * hand-built objects and deserialized input are both checked as each value is assigned. A property
 * that is never assigned keeps null or its default and is never checked. Schema choices are held
 * in object-typed Value properties, and the serializer picks the element name from the runtime
 * type.
 */
namespace Ru.TorvaTro.Nalog.DP_TOVTORGPR
{
    using System.Xml.Serialization;
    using Ru.TorvaTro.Nalog.DP_TOVTORGPR.v5_01;
    
    
    /// <summary>
    /// The root of the graph: an XmlSerializer built for this type reads and writes a Файл element
    /// in no namespace. Only the three attributes are checked in their setters. EdoMembersInfo and
    /// Document are plain auto-properties that accept null, and the serializer then writes no
    /// element for them.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Файл", Namespace="", IsNullable=false)]
    public class DP_TOVTORGPR_v5_01 {
        
        /// <summary>
        /// Holds what ValidateMinMaxLength returned. It stays null until the setter runs, and when
        /// deserializing that happens only if ИдФайл is present in the input.
        /// </summary>
        private string fileIdField;
        
        private string programVersionField;
        
        private FormatVersion formatVersionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайл")]
        public string FileId
        {
            get => fileIdField;
            // Passes the XML attribute name with the bounds 1 and 200 and a true flag, so a bad
            // value is rejected during assignment, before the field changes.
            set => fileIdField = ValidationHelper.ValidateMinMaxLength(value, "ИдФайл", 1, 200, true);
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ВерсПрог")]
        public string ProgramVersion
        {
            get
            {
                return this.programVersionField;
            }
            set
            {
                // Tested before Length is read, so a null value gets ArgumentNullException rather
                // than a NullReferenceException. A missing ВерсПрог attribute never calls this
                // setter and leaves the field null.
                if ((value == null))
                {
                    throw new System.ArgumentNullException("ВерсПрог");
                }
                // Inclusive range 1..40: an empty string (length 0) or a 41-character string
                // throws, while a 40-character string is stored.
                if (((value.Length < 1) 
                            || (value.Length > 40)))
                {
                    throw new System.ArgumentOutOfRangeException("ВерсПрог");
                }
                this.programVersionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ВерсФорм")]
        public FormatVersion FormatVersion
        {
            get
            {
                return this.formatVersionField;
            }
            set
            {
                // Only FormatVersion.v5_01 and FormatVersion.v5_02 get through; Unknown and every
                // other member throw ArgumentOutOfRangeException naming ВерсФорм. The field itself
                // starts at default(FormatVersion), a value this setter never checks, so an object
                // that was never assigned still serializes that default.
                if (((value == FormatVersion.Unknown) 
                            || (!((value == FormatVersion.v5_01) 
                            || (value == FormatVersion.v5_02)))))
                {
                    throw new System.ArgumentOutOfRangeException("ВерсФорм");
                }
                this.formatVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвУчДокОбор")]
        public EdoMembersInfo EdoMembersInfo { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Документ")]
        public Document Document { get; set; }
    }
}

namespace Ru.TorvaTro.Nalog.DP_TOVTORGPR.v5_01 {
    
    
    /// <summary>
    /// Holds one of three alternative child elements of the address type. On write the serializer
    /// chooses АдрИнф, АдрРФ or КодГАР from the runtime type of Value; on read it creates the
    /// matching class and assigns it here.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute("АдресТип")]
    public class Address {
        
        private object valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("АдрИнф", typeof(AddressInfo))]
        [System.Xml.Serialization.XmlElementAttribute("АдрРФ", typeof(RFAddress))]
        [System.Xml.Serialization.XmlElementAttribute("КодГАР", typeof(GarCode))]
        public object Value
        {
            // The object-typed property accepts anything at compile time. A type other than the
            // three listed fails only when the graph is serialized, with the serializer's
            // InvalidOperationException.
            get => valueField;
            set => valueField = value;
        }

        /// <summary>
        /// Nested inside Address and still bound by the КодГАР element mapping on Value. XmlText
        /// makes the code the element's text content rather than an attribute.
        /// </summary>
        public class GarCode : IAddress {

            private string valueField;

            /// <remarks/>
            [System.Xml.Serialization.XmlTextAttribute]
            public string Value
            {
                get => valueField;
                // The code must be 1 to 36 characters long; the true flag is passed as it is for
                // the other key attributes.
                set => valueField = ValidationHelper.ValidateMinMaxLength(value, "КодГАР", 1, 36, true);
            }
        }
    }
    
    /// <summary>
    /// A free-text address variant: a three-character country code plus up to 255 characters of
    /// text, both passed with a true flag.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute("АдрИнфТип")]
    public class AddressInfo : IAddress
    {
        
        private string countryCodeField;
        
        private string addressTextField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КодСтр")]
        public string CountryCodeByOksm
        {
            get => countryCodeField;
            // Uses the fixed-length form: the value is checked against length 3 and
            // RegexPattern.Oksm, unlike the min/max checks used elsewhere.
            set => countryCodeField = ValidationHelper.ValidateLengthAndPattern(value, "КодСтр", 3, RegexPattern.Oksm, true);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("АдрТекст")]
        public string AddressText
        {
            get => addressTextField;
            set => addressTextField = ValidationHelper.ValidateMinMaxLength(value, "АдрТекст", 1, 255, true);
        }
    }
    
    /// <summary>
    /// Bank attributes used only through BankingDetails.BankInfo. All three setters pass a false
    /// flag, the opposite of the key attributes in the root and Document.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class BankInfo {
        
        private string nameField;

        private string bicField;

        private string correspondentAccountField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимБанк")]
        public string Name
        {
            get => nameField;
            // Name allows up to 1000 characters, the widest text bound in this graph, shared with
            // organization and economic-entity names.
            set => nameField = ValidationHelper.ValidateMinMaxLength(value, "НаимБанк", 1, 1000, false);
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("БИК")]
        public string Bic
        {
            get => bicField;
            // BIK is checked as exactly 9 characters against RegexPattern.Bic, and not by a
            // min/max range.
            set => bicField = ValidationHelper.ValidateLengthAndPattern(value, "БИК", 9, RegexPattern.Bic, false);
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КорСчет")]
        public string CorrespondentAccount
        {
            get => correspondentAccountField;
            // Correspondent account is a 1..20 character string, so it keeps leading zeros that a
            // numeric type would drop.
            set => correspondentAccountField = ValidationHelper.ValidateMinMaxLength(value, "КорСчет", 1, 20, false);
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class BankingDetails {
        
        /// <summary>
        /// The account number has the same 1..20 bound as the correspondent account. BankInfo has
        /// no setter logic, so a null BankInfo just omits СвБанк.
        /// </summary>
        private string accountNumberField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвБанк")]
        public BankInfo BankInfo { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомерСчета")]
        public string AccountNumber
        {
            get => accountNumberField;
            set => accountNumberField = ValidationHelper.ValidateMinMaxLength(value, "НомерСчета", 1, 20, false);
        }
    }
    
    /// <summary>
    /// One ТранНакл entry; EconomicLifeFact3Content keeps these as an array, so each entry becomes
    /// its own repeated element with no wrapper.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class BillOfLading {
        
        private string numberField;
        
        private string dateField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомТранНакл")]
        public string Number
        {
            get => numberField;
            // The number is free text of 1 to 255 characters, with a true flag.
            set => numberField = ValidationHelper.ValidateMinMaxLength(value, "НомТранНакл", 1, 255, true);
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаТранНакл")]
        public string Date
        {
            get => dateField;
            // Dates are kept as strings of exactly 10 characters matched against
            // RegexPattern.Date, not as DateTime. The serializer therefore writes them exactly as
            // assigned.
            set => dateField = ValidationHelper.ValidateLengthAndPattern(value, "ДатаТранНакл", 10, RegexPattern.Date, true);
        }
    }
    
    /// <summary>
    /// Contact details are given as the named schema type КонтактТип. Both attributes take 1..255
    /// characters with a false flag.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute("КонтактТип")]
    public class ContactData
    {
        private string phoneField;

        private string emailField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Тлф")]
        public string Phone
        {
            get => phoneField;
            set => phoneField = ValidationHelper.ValidateMinMaxLength(value, "Тлф", 1, 255, false);
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ЭлПочта")]
        public string Email
        {
            get => emailField;
            set => emailField = ValidationHelper.ValidateMinMaxLength(value, "ЭлПочта", 1, 255, false);
        }
    }
    
    /// <summary>
    /// Body of the file. The КНД attribute, the seller-side date and time, and the compiler name
    /// and basis are checked in setters. The three child-element properties are unchecked, and
    /// Signer, being an array with XmlElement, becomes repeated Подписант elements directly under
    /// Документ.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Document {
        
        /// <summary>
        /// Starts as default(Knd), which the setter below refuses, so a Document whose Knd was
        /// never assigned holds a value it could not accept through the setter.
        /// </summary>
        private Knd kndField;

        private string creationDateBySellerField;

        private string creationTimeBySellerField;

        private string sellerInfoCompilerEconomicEntityNameField;

        private string sellerInfoCompilerEconomicEntityBasisField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвДокПТПрКроме")]
        public DocumentInfoGoodsTransferExcept DocumentInfoGoodsTransferExcept { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СодФХЖ3")]
        public EconomicLifeFact3Content EconomicLifeFact3Content { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Подписант")]
        public Signer[] Signer { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КНД")]
        public Knd Knd
        {
            get => kndField;
            set
            {
                // The first test rejects default(Knd) even if that happened to equal _1175010.
                // Otherwise any value other than _1175010 throws ArgumentOutOfRangeException
                // naming КНД, which leaves exactly one accepted form code.
                if (((value == default(Knd))
                            || (value != Knd._1175010)))
                {
                    throw new System.ArgumentOutOfRangeException("КНД");
                }

                this.kndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаИнфПр")]
        public string CreationDateBySeller
        {
            get => creationDateBySellerField;
            // Same 10-character RegexPattern.Date check as the other dates, with a true flag.
            set => creationDateBySellerField = ValidationHelper.ValidateLengthAndPattern(value, "ДатаИнфПр", 10, RegexPattern.Date, true);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ВремИнфПр")]
        public string CreationTimeBySeller
        {
            get => creationTimeBySellerField;
            // Time is an 8-character string checked against RegexPattern.Time.
            set => creationTimeBySellerField = ValidationHelper.ValidateLengthAndPattern(value, "ВремИнфПр", 8, RegexPattern.Time, true);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимЭконСубСост")]
        public string SellerInfoCompilerEconomicEntityName
        {
            get => sellerInfoCompilerEconomicEntityNameField;
            // Up to 1000 characters with a true flag, matching the bound used for organization
            // names.
            set => sellerInfoCompilerEconomicEntityNameField = ValidationHelper.ValidateMinMaxLength(value, "НаимЭконСубСост", 1, 1000, true);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ОснДоверОргСост")]
        public string SellerInfoCompilerEconomicEntityBasis
        {
            get => sellerInfoCompilerEconomicEntityBasisField;
            // The basis text is limited to 120 characters with a false flag, the same bound as the
            // other ОснДовер and ОснПолн attributes.
            set => sellerInfoCompilerEconomicEntityBasisField = ValidationHelper.ValidateMinMaxLength(value, "ОснДоверОргСост", 1, 120, false);
        }
    }
    
    /// <summary>
    /// Correction details. Number has no setter logic: DataType integer makes the serializer treat
    /// the string as xs:integer, and any string can be assigned in code.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class DocumentCorrection {
        
        private string dateField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомИспрДокПТ", DataType="integer")]
        public string Number { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаИспрДокПТ")]
        public string Date
        {
            get => dateField;
            set => dateField = ValidationHelper.ValidateLengthAndPattern(value, "ДатаИспрДокПТ", 10, RegexPattern.Date, true);
        }
    }
    
    /// <summary>
    /// Identifies the primary document by number and date; the number has a false flag and the date
    /// a true flag.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class DocumentDateAndNumber {
        
        private string numberField;
        
        private string dateField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомДокПТ")]
        public string Number
        {
            get => numberField;
            set => numberField = ValidationHelper.ValidateMinMaxLength(value, "НомДокПТ", 1, 255, false);
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаДокПТ")]
        public string Date
        {
            get => dateField;
            set => dateField = ValidationHelper.ValidateLengthAndPattern(value, "ДатаДокПТ", 10, RegexPattern.Date, true);
        }
    }
    
    /// <summary>
    /// Plain container of five child elements with no checks of its own. Each null property makes
    /// the serializer write no element for it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class DocumentInfoGoodsTransfer {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("НаимДок")]
        public PrimaryDocumentName PrimaryDocumentName { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИдентДок")]
        public DocumentDateAndNumber DocumentDateAndNumber { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИспрДокПТ")]
        public DocumentCorrection DocumentCorrection { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ДенИзм")]
        public MonetaryMeasurementUnit MonetaryMeasurementUnit { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СодФХЖ1")]
        public EconomicLifeFact1Content EconomicLifeFact1Content { get; set; }
    }
    
    /// <summary>
    /// Pairs the document header (СвДокПТПр) with the goods list and totals (СодФХЖ2) under
    /// СвДокПТПрКроме.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class DocumentInfoGoodsTransferExcept {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвДокПТПр")]
        public DocumentInfoGoodsTransfer DocumentInfoGoodsTransfer { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СодФХЖ2")]
        public EconomicLifeFact2Content EconomicLifeFact2Content { get; set; }
    }
    
    /// <summary>
    /// Shipper, consignee, seller, buyer and carrier all share EconomicLifeFactParticipantInfo and
    /// differ only in element name. Basis is an array written as repeated Основание elements; only
    /// the two string elements are checked here.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EconomicLifeFact1Content {
        
        private string governmentContractIdField;
        
        private string operationKindField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ГрузОтпр")]
        public EconomicLifeFactParticipantInfo Shipper { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ГрузПолуч")]
        public EconomicLifeFactParticipantInfo Consignee { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Продавец")]
        public EconomicLifeFactParticipantInfo Seller { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Покупатель")]
        public EconomicLifeFactParticipantInfo Buyer { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Основание")]
        public EconomicLifeFact1ContentBasis[] Basis { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Перевозчик")]
        public EconomicLifeFactParticipantInfo Carrier { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИдГосКон")]
        public string GovernmentContractId
        {
            get => governmentContractIdField;
            // A government contract id is optional free text of 1..255 characters, serialized as a
            // child element rather than an attribute.
            set => governmentContractIdField = ValidationHelper.ValidateMinMaxLength(value, "ИдГосКон", 1, 255, false);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ВидОперации")]
        public string OperationKind
        {
            get => operationKindField;
            // Operation kind is likewise an element with the same 1..255 bound and a false flag.
            set => operationKindField = ValidationHelper.ValidateMinMaxLength(value, "ВидОперации", 1, 255, false);
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИнфПолФХЖ1")]
        public EconomicLifeFact1InformationField EconomicLifeFact1InformationField { get; set; }
    }
    
    /// <summary>
    /// One Основание entry. Only the name has a true flag; the number, date and extra info pass
    /// false.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EconomicLifeFact1ContentBasis {
        
        private string documentNameField;

        private string documentNumberField;

        private string documentDateField;

        private string additionalInfoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОсн")]
        public string DocumentName
        {
            get => documentNameField;
            set => documentNameField = ValidationHelper.ValidateMinMaxLength(value, "НаимОсн", 1, 255, true);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомОсн")]
        public string DocumentNumber
        {
            get => documentNumberField;
            set => documentNumberField = ValidationHelper.ValidateMinMaxLength(value, "НомОсн", 1, 255, false);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаОсн")]
        public string DocumentDate
        {
            get => documentDateField;
            // The date uses the usual 10-character pattern check but with a false flag, unlike the
            // document dates.
            set => documentDateField = ValidationHelper.ValidateLengthAndPattern(value, "ДатаОсн", 10, RegexPattern.Date, false);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДопСвОсн")]
        public string AdditionalInfo
        {
            get => additionalInfoField;
            // The only lower bound of 0 here, so an empty string is within range, whereas the
            // other text fields start at 1.
            set => additionalInfoField = ValidationHelper.ValidateMinMaxLength(value, "ДопСвОсн", 0, 1000, false);
        }
    }
    
    /// <summary>
    /// Holds repeated ТекстИнф entries plus an optional file id attribute.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EconomicLifeFact1InformationField {
        
        private string infoFieldFileIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ТекстИнф")]
        public TextInfo[] TextInfos { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайлИнфПол")]
        public string InfoFieldFileId {
            get => infoFieldFileIdField;
            // ValidateLength checks an exact length of 36 and no pattern, so any 36-character
            // string meets the length rule.
            set => infoFieldFileIdField = ValidationHelper.ValidateLength(value, "ИдФайлИнфПол", 36, false);
        }
    }
    
    /// <summary>
    /// Goods rows and their totals: ProductInfo becomes repeated СвТов elements, followed by one
    /// Всего element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EconomicLifeFact2Content {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвТов")]
        public ProductInfo[] ProductInfo { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Всего")]
        public EconomicLifeFact2ContentTotal Total { get; set; }
    }
    
    /// <summary>
    /// Totals. GrossWeight, NetWeight, CostWithoutVAT and VATAmount follow the serializer's
    /// XxxSpecified convention: each is written only when its flag is true, and the flag is set on
    /// read when the attribute is present. CostWithVAT has no such flag and is always written, so
    /// an unset total comes out as 0.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EconomicLifeFact2ContentTotal {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КолМестВс", DataType="integer")]
        public string PlacesNumber { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("БруттоВс")]
        public decimal GrossWeight { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GrossWeightSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НеттоВс")]
        public decimal NetWeight { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetWeightSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СтБезНДСВс")]
        public decimal CostWithoutVAT { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CostWithoutVATSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СумНДСВс")]
        public decimal VATAmount { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VATAmountSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СтУчНДСВс")]
        public decimal CostWithVAT { get; set; }
    }
    
    /// <summary>
    /// Transfer details: who released the goods, repeated bills of lading and repeated info-field
    /// text entries, with three checked attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EconomicLifeFact3Content {
        
        private string operationContentField;
        
        private string goodsReleaseDateField;
        
        /// <summary>
        /// The appendix count is stored as a string with a length check of 1..255 characters rather
        /// than a numeric range.
        /// </summary>
        private string numberOfAppendixSheetsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвЛицОтпГруз")]
        public GoodsTransferPersonInfo GoodsTransferPersonInfo { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ТранНакл")]
        public BillOfLading[] BillOfLadings { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИнфПолФХЖ3")]
        public TextInfo[] EconomicLifeFactContent3InformationField { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СодОпер")]
        public string OperationContent {
            get => operationContentField;
            // Operation content is the one required-style attribute here, with a true flag and
            // bound 1..255.
            set => operationContentField = ValidationHelper.ValidateMinMaxLength(value, "СодОпер", 1, 255, true);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаОтпуск")]
        public string GoodsReleaseDate {
            get => goodsReleaseDateField;
            // The release date passes a false flag, unlike the document-level dates.
            set => goodsReleaseDateField = ValidationHelper.ValidateLengthAndPattern(value, "ДатаОтпуск", 10, RegexPattern.Date, false);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КолПрил")]
        public string NumberOfAppendixSheets
        {
            get => numberOfAppendixSheetsField;
            // The check counts characters: "12" is accepted by length and so is any other string
            // of 1..255 characters.
            set => numberOfAppendixSheetsField = ValidationHelper.ValidateMinMaxLength(value, "КолПрил", 1, 255, false);
        }
    }
    
    /// <summary>
    /// Shared by all five participant roles. Identity, address, contact and bank details are
    /// unchecked child elements; the ОКПО, division and participant-info attributes are checked.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EconomicLifeFactParticipantInfo {
        
        private string okpoField;
        
        private string structuralDivisionField;
        
        private string informationForParticipantField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИдСв")]
        public IdentificationInformation IdentificationInformation { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Адрес")]
        public Address Address { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Контакт")]
        public ContactData ContactData { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("БанкРекв")]
        public BankingDetails BankingDetails { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ОКПО")]
        public string Okpo
        {
            get => okpoField;
            // ОКПО is 1..10 characters of free text, with no pattern check.
            set => okpoField = ValidationHelper.ValidateMinMaxLength(value, "ОКПО", 1, 10, false);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СтруктПодр")]
        public string StructuralDivision
        {
            get => structuralDivisionField;
            // This setter passes a true flag but is only ever called when the attribute is
            // assigned, so a participant without СтруктПодр keeps null.
            set => structuralDivisionField = ValidationHelper.ValidateMinMaxLength(value, "СтруктПодр", 1, 1000, true);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИнфДляУчаст")]
        public string InformationForParticipant
        {
            get => informationForParticipantField;
            // Participant info is free text of 1..255 characters with a false flag.
            set => informationForParticipantField = ValidationHelper.ValidateMinMaxLength(value, "ИнфДляУчаст", 1, 255, false);
        }
    }

    /// <summary>
    /// Exchange participants. The sender and recipient ids both have the same 4..46 bound, and the
    /// operator info element is unchecked.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EdoMembersInfo {
        
        private string senderIdField;
        
        private string recipientIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвОЭДОтпр")]
        public SenderEdoOperatorInfo SenderEdoOperatorInfo { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдОтпр")]
        public string SenderId
        {
            get => senderIdField;
            // The lower bound of 4 means ids of length 1..3 throw even though other fields start
            // at 1.
            set => senderIdField = ValidationHelper.ValidateMinMaxLength(value, "ИдОтпр", 4, 46, true);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдПол")]
        public string RecipientId
        {
            get => recipientIdField;
            // Same 4..46 check for the recipient id.
            set => recipientIdField = ValidationHelper.ValidateMinMaxLength(value, "ИдПол", 4, 46, true);
        }
    }
    
    /// <summary>
    /// The name type ФИОТип, reused by FlInfo, IpInfo and the goods-transfer persons. Surname and
    /// first name pass a true flag and patronymic a false one, all with 1..60 characters.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute("ФИОТип")]
    public class Fio {
        
        private string surnameField;
        
        private string firstNameField;
        
        private string patronymicField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Фамилия")]
        public string Surname
        {
            get => surnameField;
            set => surnameField = ValidationHelper.ValidateMinMaxLength(value, "Фамилия", 1, 60, true);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Имя")]
        public string FirstName
        {
            get => firstNameField;
            set => firstNameField = ValidationHelper.ValidateMinMaxLength(value, "Имя", 1, 60, true);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Отчество")]
        public string Patronymic
        {
            get => patronymicField;
            // Patronymic differs from the other two parts only in its false flag.
            set => patronymicField = ValidationHelper.ValidateMinMaxLength(value, "Отчество", 1, 60, false);
        }
    }

    /// <summary>
    /// A natural person, usable both as a signer and as identification data because it implements
    /// both interfaces.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute("СвФлТип")]
    public class FlInfo : ISignerInfo, IIdentificationInformation {

        private string innFlField;

        private string anotherInfoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public Fio Fio { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
        public string InnFl
        {
            get => innFlField;
            // Exactly 12 characters matching RegexPattern.InnFl, with a false flag; IpInfo checks
            // the same attribute with a true flag.
            set => innFlField = ValidationHelper.ValidateLengthAndPattern(value, "ИННФЛ", 12, RegexPattern.InnFl, false);
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвед")]
        public string AnotherInfo
        {
            get => anotherInfoField;
            set => anotherInfoField = ValidationHelper.ValidateMinMaxLength(value, "ИныеСвед", 1, 255, false);
        }
    }
    
    /// <summary>
    /// A foreign organization: name up to 1000 characters and country up to 255, both passed with a
    /// true flag.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ForeignOrganizationInfo : IOrganizationInfo {
        
        private string fullNameField;
        
        private string countryField;
        
        private string anotherInfoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string FullName
        {
            get => fullNameField;
            set => fullNameField = ValidationHelper.ValidateMinMaxLength(value, "НаимОрг", 1, 1000, true);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Страна")]
        public string Country
        {
            get => countryField;
            set => countryField = ValidationHelper.ValidateMinMaxLength(value, "Страна", 1, 255, true);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвед")]
        public string AnotherInfo
        {
            get => anotherInfoField;
            set => anotherInfoField = ValidationHelper.ValidateMinMaxLength(value, "ИныеСвед", 1, 255, false);
        }
    }
    
    /// <summary>
    /// A natural person entrusted with the transfer; one of the two OtherPerson choices, exposing
    /// Fio and AnotherInfo through IOtherPerson.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class GoodsTransferEntrustedNaturalPerson : IOtherPerson {
        
        private string naturalPersonEntrustedGoodsTransferBasisField;
        
        private string anotherInfoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public Fio Fio { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ОснДоверФЛПер")]
        public string NaturalPersonEntrustedGoodsTransferBasis
        {
            get => naturalPersonEntrustedGoodsTransferBasisField;
            set => naturalPersonEntrustedGoodsTransferBasisField = ValidationHelper.ValidateMinMaxLength(value, "ОснДоверФЛПер", 1, 120, false);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвед")]
        public string AnotherInfo
        {
            get => anotherInfoField;
            set => anotherInfoField = ValidationHelper.ValidateMinMaxLength(value, "ИныеСвед", 1, 255, false);
        }
    }
    
    /// <summary>
    /// A representative of another organization, the second OtherPerson choice. Title and
    /// organization name are limited to 128 characters with a true flag.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class GoodsTransferOrganizationRepresentative : IOtherPerson {
        
        private string titleField;
        
        private string anotherInfoField;
        
        private string organizationNameField;
        
        private string organizationEntrustedGoodsTransferBasisField;
        
        private string organizationRepresentativeTransferAuthorityBasisField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public Fio Fio { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Должность")]
        public string Title
        {
            get => titleField;
            set => titleField = ValidationHelper.ValidateMinMaxLength(value, "Должность", 1, 128, true);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвед")]
        public string AnotherInfo
        {
            get => anotherInfoField;
            set => anotherInfoField = ValidationHelper.ValidateMinMaxLength(value, "ИныеСвед", 1, 255, false);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОргПер")]
        public string OrganizationName
        {
            get => organizationNameField;
            set => organizationNameField = ValidationHelper.ValidateMinMaxLength(value, "НаимОргПер", 1, 128, true);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ОснДоверОргПер")]
        public string OrganizationEntrustedGoodsTransferBasis
        {
            get => organizationEntrustedGoodsTransferBasisField;
            set => organizationEntrustedGoodsTransferBasisField = ValidationHelper.ValidateMinMaxLength(value, "ОснДоверОргПер", 1, 120, false);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ОснПолнПредПер")]
        public string OrganizationRepresentativeTransferAuthorityBasis
        {
            get => organizationRepresentativeTransferAuthorityBasisField;
            set => organizationRepresentativeTransferAuthorityBasisField = ValidationHelper.ValidateMinMaxLength(value, "ОснПолнПредПер", 1, 120, false);
        }
    }
    
    /// <summary>
    /// Choice between ИнЛицо (OtherPerson) and РабОргПрод (SellerOrganizationEmployee); the runtime
    /// type of Value decides the element name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class GoodsTransferPersonInfo {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИнЛицо", typeof(OtherPerson))]
        [System.Xml.Serialization.XmlElementAttribute("РабОргПрод", typeof(SellerOrganizationEmployee))]
        public object Value { get; set; }
    }
    
    /// <summary>
    /// Choice of СвИП, СвОрг or СвФЛ. FlInfo, IpInfo and OrganizationInfo all implement
    /// IIdentificationInformation, but Value is typed object, so the compiler does not enforce
    /// this.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class IdentificationInformation {
        
        private object valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвИП", typeof(IpInfo))]
        [System.Xml.Serialization.XmlElementAttribute("СвОрг", typeof(OrganizationInfo))]
        [System.Xml.Serialization.XmlElementAttribute("СвФЛ", typeof(FlInfo))]
        public object Value
        {
            get => valueField;
            set => valueField = value;
        }
    }

    /// <summary>
    /// Individual entrepreneur data, shaped like FlInfo plus state-registration details limited to
    /// 100 characters.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute("СвИПТип")]
    public class IpInfo : ISignerInfo, IIdentificationInformation {
        private string innFlField;

        private string ipStateRegistrationCertificateDetailsField;

        private string anotherInfoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public Fio Fio { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
        public string InnFl
        {
            get => innFlField;
            // Same 12-character InnFl pattern check as FlInfo but with a true flag.
            set => innFlField = ValidationHelper.ValidateLengthAndPattern(value, "ИННФЛ", 12, RegexPattern.InnFl, true);
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СвГосРегИП")]
        public string IpStateRegistrationCertificateDetails
        {
            get => ipStateRegistrationCertificateDetailsField;
            set => ipStateRegistrationCertificateDetailsField = ValidationHelper.ValidateMinMaxLength(value, "СвГосРегИП", 1, 100, false);
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвед")]
        public string AnotherInfo
        {
            get => anotherInfoField;
            set => anotherInfoField = ValidationHelper.ValidateMinMaxLength(value, "ИныеСвед", 1, 255, false);
        }
    }
    
    /// <summary>
    /// Currency: a 3-character code matched against RegexPattern.Okv, an optional name, and an
    /// exchange rate. The rate is written only while CurrencyExchangeRateSpecified is true.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class MonetaryMeasurementUnit {
        
        private string okvCodeField;
        
        private string okvNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КодОКВ")]
        public string OkvCode
        {
            get => okvCodeField;
            set => okvCodeField = ValidationHelper.ValidateLengthAndPattern(value, "КодОКВ", 3, RegexPattern.Okv, true);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОКВ")]
        public string OkvName
        {
            get => okvNameField;
            set => okvNameField = ValidationHelper.ValidateMinMaxLength(value, "НаимОКВ", 1, 100, false);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КурсВал")]
        public decimal CurrencyExchangeRate { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrencyExchangeRateSpecified { get; set; }
    }
    
    /// <summary>
    /// Wraps the choice between a foreign organization (ИнОрг) and a Russian one (СвЮЛ); nothing is
    /// checked at this level.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class OrganizationInfo : IIdentificationInformation {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИнОрг", typeof(ForeignOrganizationInfo))]
        [System.Xml.Serialization.XmlElementAttribute("СвЮЛ", typeof(RussianOrganizationInfo))]
        public object Value { get; set; }
    }
    
    /// <summary>
    /// Value holds one of two person types, both of which implement IOtherPerson.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class OtherPerson : IGoodsTransferPersonInfo {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ПредОргПер", typeof(GoodsTransferOrganizationRepresentative))]
        [System.Xml.Serialization.XmlElementAttribute("ФЛ", typeof(GoodsTransferEntrustedNaturalPerson))]
        public object Value {
            get;
            set;
        }
        
        /// <summary>
        /// These get-only shortcuts cast Value to IOtherPerson: a null Value gives
        /// NullReferenceException, and an object without that interface gives InvalidCastException.
        /// Being read-only, they are not serialized.
        /// </summary>
        public Fio Fio => ((IOtherPerson)Value).Fio;
        public string AnotherInfo => ((IOtherPerson)Value).AnotherInfo;
    }
}
