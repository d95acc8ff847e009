/*
 * Declares the classes that XmlSerializer maps to and from the ON_SCHFDOPPR XML. Each class is one
 * element: properties marked XmlAttributeAttribute become attributes of it, and properties marked
 * XmlElementAttribute become child elements named by the Cyrillic string in that attribute.
 * SFaktInfo groups header attributes with child party, payment and correction objects, and
 * SFaktTableInfo holds repeated GoodInfo rows plus a Total. Properties typed object with several
 * XmlElementAttribute entries are choices: on write the runtime type of the value picks the
 * element name, and on read the element name picks the type. No member checks, computes or
 * converts anything, so strings such as dates and codes are written exactly as set.
 */
using System.Xml.Serialization;

namespace Ru.TorvaTro.Nalog.ON_SCHFDOPPR {

/// <summary>
/// One goods row, written with the attributes НомСтр, НаимТов, ОКЕИ_Тов, КолТов, ЦенаТов,
/// СтТовБезНДС, НалСт and СтТовУчНал and the children Акциз, СумНал, repeated СвТД, repeated
/// ИнфПолФХЖ2 and ДопСведТов. Only КолТов, ЦенаТов and СтТовБезНДС can be left out through their
/// Specified flags; the other decimal, СтТовУчНал, is always written.
/// </summary>
public class GoodInfo {
    
    /// <summary>
    /// A null value leaves out the Акциз element. Otherwise the SummExcise choice writes either a
    /// БезАкциз element or a СумАкциз number inside it.
    /// </summary>
    private SummExcise акцизField;
    
    /// <summary>
    /// When a decimal is set in the SummVAL choice, the element name repeats, as in
    /// &lt;СумНал&gt;&lt;СумНал&gt;18&lt;/СумНал&gt;&lt;/СумНал&gt;. The outer name comes from this
    /// property and the inner one from SummVAL.Item.
    /// </summary>
    private SummVAL сумНалField;
    
    /// <summary>
    /// Each array item becomes its own СвТД element directly under the row, with no wrapper
    /// element. A null or empty array writes none.
    /// </summary>
    private CustomsDeclaration[] свТДField;
    
    private TextInfo[] инфПолФХЖ2Field;
    
    private AdditionalInfoAboutGood допСведТовField;
    
    private string номСтрField;
    
    private string наимТовField;
    
    private string оКЕИ_ТовField;
    
    /// <summary>
    /// Holds the КолТов value, which reaches the XML only while колТовFieldSpecified is true.
    /// </summary>
    private decimal колТовField;

    /// <summary>
    /// XmlSerializer sets this to true when it reads a КолТов attribute. Before writing, the caller
    /// must set it, or a quantity such as 5 is silently dropped.
    /// </summary>
    private bool колТовFieldSpecified;
    
    private decimal ценаТовField;

    private bool ценаТовFieldSpecified;

    private decimal стТовБезНДСField;

    private bool стТовБезНДСFieldSpecified;

    private TaxRate налСтField;

    /// <summary>
    /// Has no Specified companion. A missing СтТовУчНал attribute reads back as 0, and a 0 value is
    /// written as "0" instead of being left out.
    /// </summary>
    private decimal стТовУчНалField;

    [System.Xml.Serialization.XmlElementAttribute("Акциз")]
    public SummExcise Excise {
        get {
            return this.акцизField;
        }
        set {
            this.акцизField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("СумНал")]
    public SummVAL Summ {
        get {
            return this.сумНалField;
        }
        set {
            this.сумНалField = value;
        }
    }
    
    /// <summary>
    /// The array order is kept: item 0 is written as the first СвТД element, item 1 as the second,
    /// and so on.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("СвТД")]
    public CustomsDeclaration[] CustomsDeclarations {
        get {
            return this.свТДField;
        }
        set {
            this.свТДField = value;
        }
    }
    
    /// <summary>
    /// Written as repeated ИнфПолФХЖ2 elements, each with the Идентиф and Значен attributes taken
    /// from TextInfo.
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
    
    /// <summary>
    /// Declared with XML schema type integer but held as a string. This class does no numeric check
    /// of its own, so the caller keeps the text a whole number such as "1".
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
    
    [System.Xml.Serialization.XmlAttributeAttribute("НаимТов")]
    public string GoodName {
        get {
            return this.наимТовField;
        }
        set {
            this.наимТовField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ОКЕИ_Тов")]
    public string OKEI {
        get {
            return this.оКЕИ_ТовField;
        }
        set {
            this.оКЕИ_ТовField = value;
        }
    }
    
    /// <summary>
    /// Written only when CountSpecified is true.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute("КолТов")]
    public decimal Count {
        get {
            return this.колТовField;
        }
        set {
            this.колТовField = value;
        }
    }

    /// <summary>
    /// Marked XmlIgnore, so this flag itself never appears in the XML.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    public bool CountSpecified {
        get {
            return this.колТовFieldSpecified;
        }
        set {
            this.колТовFieldSpecified = value;
        }
    }

    /// <summary>
    /// Works like Count. With Price 120.5 and PriceSpecified false, the ЦенаТов attribute is
    /// omitted. With PriceSpecified true and Price 0, ЦенаТов="0" is written.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute("ЦенаТов")]
    public decimal Price {
        get {
            return this.ценаТовField;
        }
        set {
            this.ценаТовField = value;
        }
    }

    /// <summary>
    /// XmlSerializer links this flag to Price because its name is the property name plus Specified.
    /// Renaming either property breaks the link, and ЦенаТов is then written every time.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    public bool PriceSpecified {
        get {
            return this.ценаТовFieldSpecified;
        }
        set {
            this.ценаТовFieldSpecified = value;
        }
    }

    /// <summary>
    /// Emitted only when SummWithoutVALSpecified is true, because the decimal has no null state.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute("СтТовБезНДС")]
    public decimal SummWithoutVAL {
        get {
            return this.стТовБезНДСField;
        }
        set {
            this.стТовБезНДСField = value;
        }
    }

    /// <summary>
    /// When reading, this becomes true only if СтТовБезНДС is present. That lets a caller tell an
    /// absent cost from a cost of zero.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    public bool SummWithoutVALSpecified {
        get {
            return this.стТовБезНДСFieldSpecified;
        }
        set {
            this.стТовБезНДСFieldSpecified = value;
        }
    }

    /// <summary>
    /// Unlike КолТов, ЦенаТов and СтТовБезНДС, the НалСт attribute has no Specified flag, so this
    /// class offers no way to leave it out.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute("НалСт")]
    public TaxRate TaxRate {
        get {
            return this.налСтField;
        }
        set {
            this.налСтField = value;
        }
    }

    /// <summary>
    /// Nothing here derives this value from SummWithoutVAL and Summ. Keeping the three consistent
    /// is up to the code that fills the row.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute("СтТовУчНал")]
    public decimal SummWithVAL {
        get {
            return this.стТовУчНалField;
        }
        set {
            this.стТовУчНалField = value;
        }
    }
}

/// <summary>
/// One of the three types that Signer.Item accepts, written there as an ИП element with a ФИО child
/// and the ИННФЛ, СвГосРегИП and ИныеСвед attributes.
/// </summary>
public class IndividualBusinessmanInfo : AbstractSigner {
    
    private FIO фИОField;
    
    private string иННФЛField;
    
    private string свГосРегИПField;
    
    private string иныеСведField;
    
    [System.Xml.Serialization.XmlElementAttribute("ФИО")]
    public FIO FIO {
        get {
            return this.фИОField;
        }
        set {
            this.фИОField = value;
        }
    }
    
    /// <summary>
    /// A null string here, as in every string attribute in this file, leaves the attribute out. An
    /// empty string still writes it, with no value.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
    public string INN {
        get {
            return this.иННФЛField;
        }
        set {
            this.иННФЛField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("СвГосРегИП")]
    public string GosRegRekvizits {
        get {
            return this.свГосРегИПField;
        }
        set {
            this.свГосРегИПField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвед")]
    public string OtherInfo {
        get {
            return this.иныеСведField;
        }
        set {
            this.иныеСведField = value;
        }
    }
}

/// <summary>
/// The type chosen for the ФЛПер branch of OtherPerson.Item. It holds a ФИО child plus the ИныеСвед
/// and ОснДоверФЛ attributes.
/// </summary>
public class IndividualShipper {
    
    private FIO фИОField;
    
    private string иныеСведField;
    
    private string оснДоверФЛField;
    
    [System.Xml.Serialization.XmlElementAttribute("ФИО")]
    public FIO Fio {
        get {
            return this.фИОField;
        }
        set {
            this.фИОField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвед")]
    public string OtherInfo {
        get {
            return this.иныеСведField;
        }
        set {
            this.иныеСведField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ОснДоверФЛ")]
    public string Warrant {
        get {
            return this.оснДоверФЛField;
        }
        set {
            this.оснДоверФЛField = value;
        }
    }
}

/// <summary>
/// Carried by SFaktInfo as the ИнфПолФХЖ1 element. It pairs repeated ТекстИнф children with a
/// single ИдФайлИнфПол attribute.
/// </summary>
public class InfoAboutAction1 {
    
    private TextInfo[] текстИнфField;
    
    private string идФайлИнфПолField;
    
    /// <summary>
    /// Items are written in array order, each as a ТекстИнф element whose Идентиф and Значен
    /// attributes come from TextInfo.
    /// </summary>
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
/// Holds the ИдОтпр and ИдПол attributes plus an optional СвОЭДОтпр child built from InfoSender. A
/// null InfoSender omits that child.
/// </summary>
public class InfoEdoMembers {
    
    private InfoSender свОЭДОтправField;
    
    private string idSenderField;
    
    private string idReceiverField;
    
    [System.Xml.Serialization.XmlElementAttribute("СвОЭДОтпр")]
    public InfoSender InfoSender {
        get {
            return this.свОЭДОтправField;
        }
        set {
            this.свОЭДОтправField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ИдОтпр")]
    public string IdSender {
        get {
            return this.idSenderField;
        }
        set {
            this.idSenderField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ИдПол")]
    public string IdReceiver {
        get {
            return this.idReceiverField;
        }
        set {
            this.idReceiverField = value;
        }
    }
}

/// <summary>
/// Has only the three string attributes НаимОрг, ИННЮЛ and ИдЭДО, and each is omitted when null.
/// </summary>
public class InfoSender {
    
    private string orgNameField;
    
    private string innField;
    
    private string idEdoField;
    
    [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
    public string OrgName {
        get {
            return this.orgNameField;
        }
        set {
            this.orgNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
    public string INN {
        get {
            return this.innField;
        }
        set {
            this.innField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ИдЭДО")]
    public string IdEdo {
        get {
            return this.idEdoField;
        }
        set {
            this.idEdoField = value;
        }
    }
}

/// <summary>
/// Written by SFaktInfo as the ИспрСчФ child with the НомИспрСчФ and ДатаИспрСчФ attributes. A null
/// KorrSfatInfo on SFaktInfo leaves the whole element out.
/// </summary>
public class KorrSfaktInfo {
    
    private string номИспрСчФField;
    
    private string датаИспрСчФField;
    
    /// <summary>
    /// Declared with schema type integer but held as a string. No numeric check happens in this
    /// class.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute("НомИспрСчФ", DataType="integer")]
    public string Number {
        get {
            return this.номИспрСчФField;
        }
        set {
            this.номИспрСчФField = value;
        }
    }
    
    /// <summary>
    /// Kept as a string, so its text format is whatever the caller sets; no DateTime conversion
    /// happens here.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute("ДатаИспрСчФ")]
    public string Date {
        get {
            return this.датаИспрСчФField;
        }
        set {
            this.датаИспрСчФField = value;
        }
    }
}

/// <summary>
/// A choice between two person kinds that share one child slot.
/// </summary>
public class OtherPerson {
    
    private object itemField;
    
    /// <summary>
    /// Item must be a RepresentativeShipperOrg, written as ПредОргПер, or an IndividualShipper,
    /// written as ФЛПер. A null writes neither. Any other runtime type makes XmlSerializer throw
    /// InvalidOperationException when writing.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("ПредОргПер", typeof(RepresentativeShipperOrg))]
    [System.Xml.Serialization.XmlElementAttribute("ФЛПер", typeof(IndividualShipper))]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
}

/// <summary>
/// A number and date pair written as the НомерПРД and ДатаПРД attributes. SFaktInfo holds an array
/// of these as repeated СвПРД elements.
/// </summary>
public class PaymentOrder {
    
    private string номерПРДField;
    
    private string датаПРДField;
    
    [System.Xml.Serialization.XmlAttributeAttribute("НомерПРД")]
    public string Number {
        get {
            return this.номерПРДField;
        }
        set {
            this.номерПРДField = value;
        }
    }
    
    /// <summary>
    /// A plain string date, written without any conversion.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute("ДатаПРД")]
    public string Date {
        get {
            return this.датаПРДField;
        }
        set {
            this.датаПРДField = value;
        }
    }
}

/// <summary>
/// Holds a ФИО child plus the Должность, ИныеСвед and ОснПолн attributes, each omitted when null.
/// </summary>
public class RepresentativeSeller {
    
    private FIO фИОField;
    
    private string должностьField;
    
    private string иныеСведField;
    
    private string оснПолнField;
    
    [System.Xml.Serialization.XmlElementAttribute("ФИО")]
    public FIO Fio {
        get {
            return this.фИОField;
        }
        set {
            this.фИОField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("Должность")]
    public string Title {
        get {
            return this.должностьField;
        }
        set {
            this.должностьField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвед")]
    public string OtherInfo {
        get {
            return this.иныеСведField;
        }
        set {
            this.иныеСведField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ОснПолн")]
    public string Warrant {
        get {
            return this.оснПолнField;
        }
        set {
            this.оснПолнField = value;
        }
    }
}

/// <summary>
/// The type chosen for the ПредОргПер branch of OtherPerson.Item: a ФИО child and five string
/// attributes.
/// </summary>
public class RepresentativeShipperOrg {
    
    private FIO фИОField;
    
    private string должностьField;
    
    private string иныеСведField;
    
    private string наимОргПерField;
    
    private string оснДоверОргПерField;
    
    private string оснПолнПредПерField;
    
    [System.Xml.Serialization.XmlElementAttribute("ФИО")]
    public FIO Fio {
        get {
            return this.фИОField;
        }
        set {
            this.фИОField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("Должность")]
    public string Title {
        get {
            return this.должностьField;
        }
        set {
            this.должностьField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвед")]
    public string OtherInfo {
        get {
            return this.иныеСведField;
        }
        set {
            this.иныеСведField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("НаимОргПер")]
    public string OrgName {
        get {
            return this.наимОргПерField;
        }
        set {
            this.наимОргПерField = value;
        }
    }
    
    /// <summary>
    /// Maps to ОснДоверОргПер, while RepresentativeWarrant maps to ОснПолнПредПер. They are
    /// separate attributes, so setting one leaves the other empty.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute("ОснДоверОргПер")]
    public string OrganizationWarrant {
        get {
            return this.оснДоверОргПерField;
        }
        set {
            this.оснДоверОргПерField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ОснПолнПредПер")]
    public string RepresentativeWarrant {
        get {
            return this.оснПолнПредПерField;
        }
        set {
            this.оснПолнПредПерField = value;
        }
    }
}

/// <summary>
/// All nine parts are independent string attributes, and this class requires none of them. Because
/// nothing parses the values, a value such as "007" keeps its leading zeros.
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
/// Carries eight child elements and the НомерСчФ, ДатаСчФ and КодОКВ attributes. Three children,
/// СвПрод, ГрузПолуч and СвПокуп, share the EdoMember type and differ only in element name.
/// </summary>
public class SFaktInfo {
    
    private KorrSfaktInfo испрСчФField;
    
    /// <summary>
    /// Uses the same type as грузПолучField and свПокупField. On read, only the element name
    /// decides which of the three fields receives the object.
    /// </summary>
    private EdoMember свПродField;
    
    private ConsignorInfo грузОтField;
    
    private EdoMember грузПолучField;
    
    /// <summary>
    /// Written as repeated СвПРД elements with no wrapper. A null or empty array writes none.
    /// </summary>
    private PaymentOrder[] свПРДField;
    
    private EdoMember свПокупField;
    
    private AdditionalInfoAboutAction допСвФХЖ1Field;
    
    private InfoAboutAction1 инфПолФХЖ1Field;
    
    private string номерСчФField;
    
    private string датаСчФField;
    
    private string кодОКВField;
    
    /// <summary>
    /// Set this only when ИспрСчФ should appear; otherwise leave it null.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("ИспрСчФ")]
    public KorrSfaktInfo KorrSfatInfo {
        get {
            return this.испрСчФField;
        }
        set {
            this.испрСчФField = value;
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
    
    [System.Xml.Serialization.XmlElementAttribute("ГрузОт")]
    public ConsignorInfo CargoSender {
        get {
            return this.грузОтField;
        }
        set {
            this.грузОтField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ГрузПолуч")]
    public EdoMember CargoReceiver {
        get {
            return this.грузПолучField;
        }
        set {
            this.грузПолучField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("СвПРД")]
    public PaymentOrder[] PaymentOrders {
        get {
            return this.свПРДField;
        }
        set {
            this.свПРДField = value;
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
    
    [System.Xml.Serialization.XmlAttributeAttribute("НомерСчФ")]
    public string Number {
        get {
            return this.номерСчФField;
        }
        set {
            this.номерСчФField = value;
        }
    }
    
    /// <summary>
    /// Written as given; no date format is applied or checked.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute("ДатаСчФ")]
    public string Date {
        get {
            return this.датаСчФField;
        }
        set {
            this.датаСчФField = value;
        }
    }
    
    /// <summary>
    /// КодОКВ is plain text, and no code lookup or validation happens here.
    /// </summary>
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
/// Each GoodInfo is written as a СведТов element in array order, followed by one ВсегоОпл element.
/// Nothing here sums the rows into Total: with two rows whose SummWithVAL values are 100 and 20,
/// TotalSumm stays 0 unless the caller sets it to 120.
/// </summary>
public class SFaktTableInfo {
    
    private GoodInfo[] сведТовField;
    
    private Total всегоОплField;
    
    [System.Xml.Serialization.XmlElementAttribute("СведТов")]
    public GoodInfo[] GoodInfos {
        get {
            return this.сведТовField;
        }
        set {
            this.сведТовField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ВсегоОпл")]
    public Total Total {
        get {
            return this.всегоОплField;
        }
        set {
            this.всегоОплField = value;
        }
    }
}

/// <summary>
/// Holds repeated ОснПер children, the СвЛицПер, ТранГруз and СвПерВещи children, and the СодОпер,
/// ВидОпер and ДатаПер attributes.
/// </summary>
public class Shipment {
    
    private ShipmentWarrant[] оснПерField;
    
    private Transferor свЛицПерField;
    
    private TransferInfo транГрузField;
    
    private TransferDetails свПерВещиField;
    
    private string содОперField;
    
    private string видОперField;
    
    private string датаПерField;
    
    /// <summary>
    /// Each ShipmentWarrant becomes one ОснПер element, in array order.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("ОснПер")]
    public ShipmentWarrant[] ShipmentWarrants {
        get {
            return this.оснПерField;
        }
        set {
            this.оснПерField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("СвЛицПер")]
    public Transferor Transferor {
        get {
            return this.свЛицПерField;
        }
        set {
            this.свЛицПерField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ТранГруз")]
    public TransferInfo TransferInfo {
        get {
            return this.транГрузField;
        }
        set {
            this.транГрузField = value;
        }
    }
    
    /// <summary>
    /// The XML name comes from the attribute string, not from this Cyrillic property name, so
    /// renaming the property would not change the output.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("СвПерВещи")]
    public TransferDetails СвПерВещи {
        get {
            return this.свПерВещиField;
        }
        set {
            this.свПерВещиField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("СодОпер")]
    public string OperationDetails {
        get {
            return this.содОперField;
        }
        set {
            this.содОперField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ВидОпер")]
    public string OperationType {
        get {
            return this.видОперField;
        }
        set {
            this.видОперField = value;
        }
    }
    
    /// <summary>
    /// Kept as text and written unchanged.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute("ДатаПер")]
    public string Date {
        get {
            return this.датаПерField;
        }
        set {
            this.датаПерField = value;
        }
    }
}

/// <summary>
/// Holds four string attributes, НаимОсн, НомОсн, ДатаОсн and ДопСвОсн. Each array item of
/// Shipment.ShipmentWarrants produces one such element.
/// </summary>
public class ShipmentWarrant {
    
    private string наимОснField;
    
    private string номОснField;
    
    private string датаОснField;
    
    private string допСвОснField;
    
    [System.Xml.Serialization.XmlAttributeAttribute("НаимОсн")]
    public string Name {
        get {
            return this.наимОснField;
        }
        set {
            this.наимОснField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("НомОсн")]
    public string Number {
        get {
            return this.номОснField;
        }
        set {
            this.номОснField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ДатаОсн")]
    public string Date {
        get {
            return this.датаОснField;
        }
        set {
            this.датаОснField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ДопСвОсн")]
    public string AdditionalInfo {
        get {
            return this.допСвОснField;
        }
        set {
            this.допСвОснField = value;
        }
    }
}

/// <summary>
/// Holds a choice child for the signer kind plus four attributes. ОблПолн and Статус have no
/// Specified flag, so this class always writes them.
/// </summary>
public class Signer {
    
    private object itemField;
    
    private DomainOfAutorization облПолнField;
    
    private SignerStatus статусField;
    
    private string оснПолнField;
    
    private string оснПолнОргField;
    
    /// <summary>
    /// Setting a SignerUL produces an ЮЛ element, a SignerFL produces ФЛ, and an
    /// IndividualBusinessmanInfo produces ИП. Reading reverses the mapping, so callers cast Item
    /// after checking its runtime type. Any other type fails on write.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("ИП", typeof(IndividualBusinessmanInfo))]
    [System.Xml.Serialization.XmlElementAttribute("ФЛ", typeof(SignerFL))]
    [System.Xml.Serialization.XmlElementAttribute("ЮЛ", typeof(SignerUL))]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
    
    /// <summary>
    /// Always written, because nothing lets the ОблПолн attribute be left out.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute("ОблПолн")]
    public DomainOfAutorization DomainOfAutorization {
        get {
            return this.облПолнField;
        }
        set {
            this.облПолнField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("Статус")]
    public SignerStatus SignerStatus {
        get {
            return this.статусField;
        }
        set {
            this.статусField = value;
        }
    }
    
    /// <summary>
    /// ОснПолн and ОснПолнОрг are separate attributes; null leaves either one out.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute("ОснПолн")]
    public string Warrant {
        get {
            return this.оснПолнField;
        }
        set {
            this.оснПолнField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ОснПолнОрг")]
    public string OrgWarrant {
        get {
            return this.оснПолнОргField;
        }
        set {
            this.оснПолнОргField = value;
        }
    }
}

/// <summary>
/// Written as the ФЛ branch of Signer.Item: a ФИО child plus the ГосРегИПВыдДов, ИННФЛ and ИныеСвед
/// attributes.
/// </summary>
public class SignerFL : AbstractSigner {
    
    private FIO фИОField;
    
    private string госРегИПВыдДовField;
    
    private string иННФЛField;
    
    private string иныеСведField;
    
    [System.Xml.Serialization.XmlElementAttribute("ФИО")]
    public FIO Fio {
        get {
            return this.фИОField;
        }
        set {
            this.фИОField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ГосРегИПВыдДов")]
    public string GosRegistrationRekvizits {
        get {
            return this.госРегИПВыдДовField;
        }
        set {
            this.госРегИПВыдДовField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
    public string INN {
        get {
            return this.иННФЛField;
        }
        set {
            this.иННФЛField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвед")]
    public string OtherInfo {
        get {
            return this.иныеСведField;
        }
        set {
            this.иныеСведField = value;
        }
    }
}

/// <summary>
/// Shares ФИО and ГосРегИПВыдДов with SignerFL. Its INN property maps to ИННЮЛ rather than ИННФЛ,
/// so the two classes write different attribute names for the same property name.
/// </summary>
public class SignerUL : AbstractSigner {
    
    private FIO фИОField;
    
    private string госРегИПВыдДовField;
    
    private string иННЮЛField;
    
    private string наимОргField;
    
    private string должнField;
    
    private string иныеСведField;
    
    [System.Xml.Serialization.XmlElementAttribute("ФИО")]
    public FIO Fio {
        get {
            return this.фИОField;
        }
        set {
            this.фИОField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ГосРегИПВыдДов")]
    public string GosRegistrationRekvizits {
        get {
            return this.госРегИПВыдДовField;
        }
        set {
            this.госРегИПВыдДовField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
    public string INN {
        get {
            return this.иННЮЛField;
        }
        set {
            this.иННЮЛField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
    public string FullName {
        get {
            return this.наимОргField;
        }
        set {
            this.наимОргField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("Должн")]
    public string Title {
        get {
            return this.должнField;
        }
        set {
            this.должнField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвед")]
    public string OtherInfo {
        get {
            return this.иныеСведField;
        }
        set {
            this.иныеСведField = value;
        }
    }
}

/// <summary>
/// A choice used by GoodInfo.Excise.
/// </summary>
public class SummExcise {
    
    private object itemField;
    
    /// <summary>
    /// Item must be a SummWithoutExcise, written as БезАкциз, or a boxed decimal, written as a
    /// СумАкциз text element. Assign 15m rather than 15, because a boxed int is not a listed type
    /// and fails on write.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("БезАкциз", typeof(SummWithoutExcise))]
    [System.Xml.Serialization.XmlElementAttribute("СумАкциз", typeof(decimal))]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
}

/// <summary>
/// A choice used by GoodInfo.Summ and Total.SummVAL.
/// </summary>
public class SummVAL {
    
    private object itemField;
    
    /// <summary>
    /// A SummWithoutNDS becomes a БезНДС element, and a boxed decimal becomes a СумНал element.
    /// Only these two runtime types serialize, and null writes nothing.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("БезНДС", typeof(SummWithoutNDS))]
    [System.Xml.Serialization.XmlElementAttribute("СумНал", typeof(decimal))]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
}

/// <summary>
/// A key/value pair written as the Идентиф and Значен attributes. Both are strings, and null leaves
/// either out.
/// </summary>
public class TextInfo {
    
    private string идентифField;
    
    private string значенField;
    
    [System.Xml.Serialization.XmlAttributeAttribute("Идентиф")]
    public string Id {
        get {
            return this.идентифField;
        }
        set {
            this.идентифField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("Значен")]
    public string Value {
        get {
            return this.значенField;
        }
        set {
            this.значенField = value;
        }
    }
}

/// <summary>
/// The layout is mixed: СумНалВсего and НеттоВс are child elements, while СтТовБезНДСВсего and
/// СтТовУчНалВсего are attributes of the same ВсегоОпл element.
/// </summary>
public class Total {
    
    private SummVAL сумНалВсегоField;
    
    private decimal неттоВсField;

    /// <summary>
    /// Set to true by XmlSerializer when a НеттоВс element is read. The caller must set it before
    /// writing, or Netto is dropped.
    /// </summary>
    private bool неттоВсFieldSpecified;
    
    private decimal стТовБезНДСВсегоField;

    private bool стТовБезНДСВсегоFieldSpecified;
    
    private decimal стТовУчНалВсегоField;
    
    [System.Xml.Serialization.XmlElementAttribute("СумНалВсего")]
    public SummVAL SummVAL {
        get {
            return this.сумНалВсегоField;
        }
        set {
            this.сумНалВсегоField = value;
        }
    }
    
    /// <summary>
    /// Written as a child element, not an attribute, and only when NettoSpecified is true.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("НеттоВс")]
    public decimal Netto {
        get {
            return this.неттоВсField;
        }
        set {
            this.неттоВсField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnore]
    public bool NettoSpecified {
        get {
            return this.неттоВсFieldSpecified;
        }
        set {
            this.неттоВсFieldSpecified = value;
        }
    }

    /// <summary>
    /// Decimal attribute, written only when CostWithoutVALSpecified is true. A zero total appears as "0".
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute("СтТовБезНДСВсего")]
    public decimal CostWithoutVAL {
        get {
            return this.стТовБезНДСВсегоField;
        }
        set {
            this.стТовБезНДСВсегоField = value;
        }
    }

    /// <summary>
    /// Reading sets this to true only when СтТовБезНДСВсего is present.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    public bool CostWithoutVALSpecified {
        get {
            return this.стТовБезНДСВсегоFieldSpecified;
        }
        set {
            this.стТовБезНДСВсегоFieldSpecified = value;
        }
    }

    /// <summary>
    /// Has no Specified flag, so СтТовУчНалВсего is always written, as "0" when never set. A
    /// missing attribute also reads back as 0.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute("СтТовУчНалВсего")]
    public decimal TotalSumm {
        get {
            return this.стТовУчНалВсегоField;
        }
        set {
            this.стТовУчНалВсегоField = value;
        }
    }
}

}
