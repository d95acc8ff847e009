/*
 * Defines the XML data model used with System.Xml.Serialization.XmlSerializer, in which each class
 * is a plain container whose properties are mapped by attributes onto Russian element and
 * attribute names. KorSFaktInfo holds the header parts: the СчФ list, an optional ИспрКСчФ, seller
 * and buyer, and extra information. KorSfaktTableInfo holds the GoodInfo rows and their totals.
 * Each GoodInfo nests Cost, SummExcise, VatSumm, ExciseOther, traceability and identification
 * records next to paired before and after attributes. No member computes or checks anything, so
 * the XML depends only on which properties are non-null, which Specified flags are true and which
 * choice identifiers are set before serializing.
 */
namespace Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPR.v5_01 {
    
    #pragma warning disable 1591

    /// <summary>
    /// Holds one decimal that is written under one of two element names, СумУвел or СумУм. Both
    /// names map to the same decimal type, so the serializer cannot choose the name from the value
    /// and reads ItemElementName instead. GoodInfo uses this class for both АкцизРазн and
    /// СумНалРазн.
    /// </summary>
    public class ExciseOther {
        
        /// <summary>
        /// Value written under whichever element ItemElementName selects. There is no Specified
        /// flag here, so a zero is still written whenever the enclosing ExciseOther is non-null.
        /// </summary>
        private decimal itemField;
        
        private ItemChoiceType itemElementNameField;
        
        /// <summary>
        /// Exactly one element is written or read for this property. On deserialization the
        /// serializer also fills ItemElementName with the name it found, so callers tell СумУвел
        /// from СумУм by checking ItemElementName, not by the sign of Item.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("СумУвел", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("СумУм", typeof(decimal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public decimal Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the selector itself out of the XML. The choice identifier on Item refers
        /// to this property by the string "ItemElementName", so renaming the property means
        /// changing that string too. If it is left at its default, Item is written under whichever
        /// element the default ItemChoiceType value names.
        /// </summary>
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
    
    /// <summary>
    /// Flat set of string attributes describing an address. No property checks length or format, so
    /// whatever text is assigned is written exactly as given.
    /// </summary>
    public class RussianAddress {
        
        private string индексField;
        
        private string кодРегионField;
        
        private string районField;
        
        private string городField;
        
        private string населПунктField;
        
        private string улицаField;
        
        private string домField;
        
        private string корпусField;
        
        private string квартField;
        
        /// <summary>
        /// Every address part is optional at this level. A null string means the attribute is
        /// absent, while an empty string still produces an attribute with an empty value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("Индекс")]
        public string Index {
            get {
                return this.индексField;
            }
            set {
                this.индексField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодРегион")]
        public string RegionCode {
            get {
                return this.кодРегионField;
            }
            set {
                this.кодРегионField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Район")]
        public string Area {
            get {
                return this.районField;
            }
            set {
                this.районField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Город")]
        public string City {
            get {
                return this.городField;
            }
            set {
                this.городField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаселПункт")]
        public string Locality {
            get {
                return this.населПунктField;
            }
            set {
                this.населПунктField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Улица")]
        public string Street {
            get {
                return this.улицаField;
            }
            set {
                this.улицаField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Дом")]
        public string House {
            get {
                return this.домField;
            }
            set {
                this.домField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Корпус")]
        public string Building {
            get {
                return this.корпусField;
            }
            set {
                this.корпусField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Кварт")]
        public string Quarter {
            get {
                return this.квартField;
            }
            set {
                this.квартField = value;
            }
        }
    }
    
    /// <summary>
    /// One row of the goods table, holding before and after values side by side. Nested elements
    /// carry the amounts, excise, tax and identification data, and attributes carry row numbering,
    /// name, unit codes, counts, prices and tax rates. Element-valued members are omitted when
    /// null, and decimal attributes are omitted only while their Specified flag is false.
    /// </summary>
    public class GoodInfo {
        
        private Cost стТовБезНДСField;
        
        private SummExcise акцизДоField;
        
        private SummExcise акцизПослеField;
        
        private ExciseOther акцизРазнField;
        
        private VatSumm сумНалДоField;
        
        private VatSumm сумНалПослеField;
        
        /// <summary>
        /// Shares the ExciseOther type with акцизРазнField. As long as the two fields hold separate
        /// instances, each needs its own ItemElementName, and setting the choice on one does not
        /// affect the other.
        /// </summary>
        private ExciseOther сумНалРазнField;
        
        private Cost стТовУчНалField;
        
        /// <summary>
        /// Array fields map to repeated elements with no wrapper element around them. Both a null
        /// array and an empty array write no elements at all.
        /// </summary>
        private TextInfo[] инфПолФХЖ2Field;
        
        private AdditionalInfoAboutGood допСведТовField;
        
        private GoodTraceability[] сведПрослежField;
        
        private NumberOfIdentificationOfGoods[] номСредИдентТовДоField;
        
        private NumberOfIdentificationOfGoods[] номСредИдентТовПослеField;
        
        /// <summary>
        /// Kept as a string although the attribute is declared as xs:integer, so the digits pass
        /// through as text instead of being converted to a number type.
        /// </summary>
        private string номСтрField;
        
        private string порНомТовВСЧФField;
        
        private string наимТовField;
        
        private string оКЕИ_ТовДоField;
        
        private string оКЕИ_ТовПослеField;
        
        /// <summary>
        /// Each optional decimal attribute is paired with a Specified flag. XmlSerializer writes
        /// the attribute only when the flag is true, so setting the value alone is not enough. For
        /// example, CountBefore = 5 with CountBeforeSpecified still false produces no КолТовДо
        /// attribute.
        /// </summary>
        private decimal колТовДоField;
        
        private bool колТовДоFieldSpecified;
        
        private decimal колТовПослеField;
        
        private bool колТовПослеFieldSpecified;
        
        private decimal ценаТовДоField;
        
        private bool ценаТовДоFieldSpecified;
        
        private decimal ценаТовПослеField;
        
        private bool ценаТовПослеFieldSpecified;
        
        private TaxRate налСтДоField;
        
        private TaxRate налСтПослеField;
        
        /// <summary>
        /// Cost carries its own Specified flags. A non-null Cost with no flags set therefore writes
        /// an empty СтТовБезНДС element, while a null Cost writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("СтТовБезНДС")]
        public Cost SummWithoutTaxes {
            get {
                return this.стТовБезНДСField;
            }
            set {
                this.стТовБезНДСField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("АкцизДо")]
        public SummExcise ExciseBefore {
            get {
                return this.акцизДоField;
            }
            set {
                this.акцизДоField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("АкцизПосле")]
        public SummExcise ExciseAfter {
            get {
                return this.акцизПослеField;
            }
            set {
                this.акцизПослеField = value;
            }
        }
        
        /// <summary>
        /// ItemElementName must be set on this ExciseOther so that АкцизРазн contains the intended
        /// one of СумУвел or СумУм.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("АкцизРазн")]
        public ExciseOther ExciseOther {
            get {
                return this.акцизРазнField;
            }
            set {
                this.акцизРазнField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СумНалДо")]
        public VatSumm TaxSummBefore {
            get {
                return this.сумНалДоField;
            }
            set {
                this.сумНалДоField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СумНалПосле")]
        public VatSumm TaxSummAfter {
            get {
                return this.сумНалПослеField;
            }
            set {
                this.сумНалПослеField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СумНалРазн")]
        public ExciseOther TaxDifference {
            get {
                return this.сумНалРазнField;
            }
            set {
                this.сумНалРазнField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СтТовУчНал")]
        public Cost CostWithVAT {
            get {
                return this.стТовУчНалField;
            }
            set {
                this.стТовУчНалField = value;
            }
        }
        
        /// <summary>
        /// Each TextInfo becomes its own ИнфПолФХЖ2 element directly inside the row.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ИнфПолФХЖ2")]
        public TextInfo[] AdditionalInfoAboutAction2 {
            get {
                return this.инфПолФХЖ2Field;
            }
            set {
                this.инфПолФХЖ2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ДопСведТов")]
        public AdditionalInfoAboutGood AdditionalInfoAboutGood {
            get {
                return this.допСведТовField;
            }
            set {
                this.допСведТовField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СведПрослеж")]
        public GoodTraceability[] GoodTraceabilities {
            get {
                return this.сведПрослежField;
            }
            set {
                this.сведПрослежField = value;
            }
        }
        
        /// <summary>
        /// The before and after identification lists are independent arrays. Inside each
        /// NumberOfIdentificationOfGoods, Items and ItemsElementName must stay aligned by index.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("НомСредИдентТовДо")]
        public NumberOfIdentificationOfGoods[] NumberOfIdentificationOfGoodsBefore {
            get {
                return this.номСредИдентТовДоField;
            }
            set {
                this.номСредИдентТовДоField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("НомСредИдентТовПосле")]
        public NumberOfIdentificationOfGoods[] NumberOfIdentificationOfGoodsAfter {
            get {
                return this.номСредИдентТовПослеField;
            }
            set {
                this.номСредИдентТовПослеField = value;
            }
        }
        
        /// <summary>
        /// The row number and the sequence number are separate attributes. Nothing here derives one
        /// from the other or from the row's position in GoodInfos.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("НомСтр", DataType="integer")]
        public string RowNumber {
            get {
                return this.номСтрField;
            }
            set {
                this.номСтрField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ПорНомТовВСЧФ", DataType="integer")]
        public string SequenceNumber {
            get {
                return this.порНомТовВСЧФField;
            }
            set {
                this.порНомТовВСЧФField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимТов")]
        public string Name {
            get {
                return this.наимТовField;
            }
            set {
                this.наимТовField = value;
            }
        }
        
        /// <summary>
        /// Unit codes are free strings and are not checked against any list. The before and after
        /// codes may differ, and each is omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ОКЕИ_ТовДо")]
        public string UnitCodeBefore {
            get {
                return this.оКЕИ_ТовДоField;
            }
            set {
                this.оКЕИ_ТовДоField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОКЕИ_ТовПосле")]
        public string UnitCodeAfter {
            get {
                return this.оКЕИ_ТовПослеField;
            }
            set {
                this.оКЕИ_ТовПослеField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КолТовДо")]
        public decimal CountBefore {
            get {
                return this.колТовДоField;
            }
            set {
                this.колТовДоField = value;
            }
        }
        
        /// <summary>
        /// The serializer ties a Specified flag to a member by name, so CountBeforeSpecified and
        /// CountBefore have to stay matched if anything is renamed.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CountBeforeSpecified {
            get {
                return this.колТовДоFieldSpecified;
            }
            set {
                this.колТовДоFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Decimal attributes are written in invariant form, keeping the scale the value carries.
        /// For example, 2.500m comes out as 2.500 and 2m as 2. As with CountBefore, nothing appears
        /// unless CountAfterSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("КолТовПосле")]
        public decimal CountAfter {
            get {
                return this.колТовПослеField;
            }
            set {
                this.колТовПослеField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CountAfterSpecified {
            get {
                return this.колТовПослеFieldSpecified;
            }
            set {
                this.колТовПослеFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Same value-plus-flag rule as the counts: the price is written only when
        /// CostBeforeSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ЦенаТовДо")]
        public decimal CostBefore {
            get {
                return this.ценаТовДоField;
            }
            set {
                this.ценаТовДоField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CostBeforeSpecified {
            get {
                return this.ценаТовДоFieldSpecified;
            }
            set {
                this.ценаТовДоFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Reading a document without ЦенаТовПосле leaves CostAfter at 0 and CostAfterSpecified
        /// false. Check the flag before treating a zero as a real price.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ЦенаТовПосле")]
        public decimal CostAfter {
            get {
                return this.ценаТовПослеField;
            }
            set {
                this.ценаТовПослеField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CostAfterSpecified {
            get {
                return this.ценаТовПослеFieldSpecified;
            }
            set {
                this.ценаТовПослеFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Tax rates are enum attributes without Specified flags, so a value is always written when
        /// the row is serialized. If never assigned, the default TaxRate value appears.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("НалСтДо")]
        public TaxRate TaxRateBefore {
            get {
                return this.налСтДоField;
            }
            set {
                this.налСтДоField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НалСтПосле")]
        public TaxRate TaxRateAfter {
            get {
                return this.налСтПослеField;
            }
            set {
                this.налСтПослеField = value;
            }
        }
    }
    
    /// <summary>
    /// Groups a list of ТекстИнф entries with an optional ИдФайлИнфПол attribute. The whole element
    /// is omitted when KorSFaktInfo.InfoAboutAction1 is null.
    /// </summary>
    public class InfoAboutAction1 {
        
        private TextInfo[] текстИнфField;
        
        private string идФайлИнфПолField;
        
        [System.Xml.Serialization.XmlElementAttribute("ТекстИнф")]
        public TextInfo[] TextInfos {
            get {
                return this.текстИнфField;
            }
            set {
                this.текстИнфField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайлИнфПол")]
        public string FileId {
            get {
                return this.идФайлИнфПолField;
            }
            set {
                this.идФайлИнфПолField = value;
            }
        }
    }
    
    /// <summary>
    /// Header part of the document, holding the СчФ references, an optional ИспрКСчФ, seller and
    /// buyer, and extra information, with number, date and currency code as attributes. Seller and
    /// buyer share the EdoMember type, so one class describes both sides.
    /// </summary>
    public class KorSFaktInfo {
        
        private SFaktInfo[] счФField;
        
        private CorrectiveKorSfaktInfo испрКСчФField;
        
        private EdoMember свПродField;
        
        private EdoMember свПокупField;
        
        private AdditionalInfoAboutAction допСвФХЖ1Field;
        
        private InfoAboutAction1 инфПолФХЖ1Field;
        
        private string номерКСчФField;
        
        private string датаКСчФField;
        
        private string кодОКВField;
        
        /// <summary>
        /// Several СчФ entries may be listed, and each is written as its own element directly under
        /// the element for this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("СчФ")]
        public SFaktInfo[] SFaktInfos {
            get {
                return this.счФField;
            }
            set {
                this.счФField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ИспрКСчФ")]
        public CorrectiveKorSfaktInfo CorrectiveKorSfaktInfo {
            get {
                return this.испрКСчФField;
            }
            set {
                this.испрКСчФField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СвПрод")]
        public EdoMember SellerInfo {
            get {
                return this.свПродField;
            }
            set {
                this.свПродField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СвПокуп")]
        public EdoMember BuyerInfo {
            get {
                return this.свПокупField;
            }
            set {
                this.свПокупField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ДопСвФХЖ1")]
        public AdditionalInfoAboutAction AdditionalInfoAboutAction {
            get {
                return this.допСвФХЖ1Field;
            }
            set {
                this.допСвФХЖ1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ИнфПолФХЖ1")]
        public InfoAboutAction1 InfoAboutAction1 {
            get {
                return this.инфПолФХЖ1Field;
            }
            set {
                this.инфПолФХЖ1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомерКСчФ")]
        public string Number {
            get {
                return this.номерКСчФField;
            }
            set {
                this.номерКСчФField = value;
            }
        }
        
        /// <summary>
        /// The date is a plain string. Whatever text is assigned is written unchanged, and no date
        /// format is applied or checked here.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаКСчФ")]
        public string Date {
            get {
                return this.датаКСчФField;
            }
            set {
                this.датаКСчФField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодОКВ")]
        public string OKV {
            get {
                return this.кодОКВField;
            }
            set {
                this.кодОКВField = value;
            }
        }
    }
    
    /// <summary>
    /// Table part: the goods rows followed by the ВсегоУвел and ВсегоУм totals. Nothing in this
    /// class sums the rows, so the totals are written only as the caller fills them.
    /// </summary>
    public class KorSfaktTableInfo {
        
        private GoodInfo[] сведТовField;
        
        private TotalIncrease всегоУвелField;
        
        private TotalDecrease всегоУмField;
        
        [System.Xml.Serialization.XmlElementAttribute("СведТов")]
        public GoodInfo[] GoodInfos {
            get {
                return this.сведТовField;
            }
            set {
                this.сведТовField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ВсегоУвел")]
        public TotalIncrease TotalIncrease {
            get {
                return this.всегоУвелField;
            }
            set {
                this.всегоУвелField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ВсегоУм")]
        public TotalDecrease TotalDecrease {
            get {
                return this.всегоУмField;
            }
            set {
                this.всегоУмField = value;
            }
        }
    }
    
    /// <summary>
    /// Holds a list of identifiers, each written as either a КИЗ or a НомУпак element, plus an
    /// optional ИдентТрансУпак attribute. Both names carry strings, so the element name for each
    /// entry comes from the parallel ItemsElementName array.
    /// </summary>
    public class NumberOfIdentificationOfGoods {
        
        private string[] itemsField;
        
        private ItemsChoiceType[] itemsElementNameField;
        
        private string идентТрансУпакField;
        
        /// <summary>
        /// Items[i] is written under the name given by ItemsElementName[i], so the two arrays must
        /// have the same length and order. For example, Items = {"A","B"} with ItemsElementName
        /// naming КИЗ then НомУпак writes &lt;КИЗ&gt;A&lt;/КИЗ&gt;&lt;НомУпак&gt;B&lt;/НомУпак&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("КИЗ", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("НомУпак", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <summary>
        /// Not written to the XML. On reading, the serializer fills this array in step with Items,
        /// one entry per identifier found.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдентТрансУпак")]
        public string IdentTransportPack {
            get {
                return this.идентТрансУпакField;
            }
            set {
                this.идентТрансУпакField = value;
            }
        }
    }
    
    /// <summary>
    /// One СчФ reference with number and date attributes and any number of ИспрСчФ entries. A null
    /// CorrectiveSFaktInfos writes the reference with attributes only.
    /// </summary>
    public class SFaktInfo {
        
        private CorrectiveSFaktInfo[] испрСчФField;
        
        private string номерСчФField;
        
        private string датаСчФField;
        
        [System.Xml.Serialization.XmlElementAttribute("ИспрСчФ")]
        public CorrectiveSFaktInfo[] CorrectiveSFaktInfos {
            get {
                return this.испрСчФField;
            }
            set {
                this.испрСчФField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомерСчФ")]
        public string Number {
            get {
                return this.номерСчФField;
            }
            set {
                this.номерСчФField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаСчФ")]
        public string Date {
            get {
                return this.датаСчФField;
            }
            set {
                this.датаСчФField = value;
            }
        }
    }

    #pragma warning restore 1591
}
