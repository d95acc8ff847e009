/*
 * Declares plain data classes that XmlSerializer maps onto the Cyrillic-named elements and
 * attributes of an invoice-style document. Each public property wraps a private field and carries
 * an explicit XML name, so renaming a C# property does not change the XML, but editing the name in
 * the attribute does. SFaktInfo gathers header parts such as parties, payment orders and
 * confirming documents, SFaktTableInfo holds goods lines with their totals, Shipment with
 * Transferor and TransferInfo describes the handover, and Signer picks one signer kind. Members
 * typed object accept only the types listed in their XmlElement attributes, and the runtime type
 * of the value picks the element name. No member runs logic of its own; every rule here comes from
 * how the serializer reads these attributes.
 */
namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_01 {
    
    
    /// <summary>
    /// Holds a mixed, ordered list of КИЗ and НомУпак values plus an optional ИдентТрансУпак
    /// attribute; the two arrays below describe one list and must be filled together.
    /// </summary>
    public class NumberToolsIdentityGoods {
        
        /// <summary>
        /// Values in document order; the element name for each entry comes from
        /// itemsElementNameField at the same index.
        /// </summary>
        private string[] itemsField;
        
        private ItemsChoiceType[] itemsElementNameField;
        
        private string идентТрансУпакField;
        
        /// <summary>
        /// XmlChoiceIdentifier ties this array to ItemsElementName: when writing, Items[i] is
        /// emitted under the element name selected by ItemsElementName[i]. Both arrays must be set
        /// together, with the same length and aligned by index. For example, three codes need three
        /// choice entries, and a missing or shorter choice array makes writing fail.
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
        /// XmlIgnore keeps this enum array out of the output itself; it only names the entries in
        /// Items, and when reading, the serializer fills it with one entry per value read.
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
        
        /// <summary>
        /// A string attribute, written only when non-null; null leaves ИдентТрансУпак out.
        /// </summary>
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
    /// Wraps exactly one of two shipper descriptions, chosen by the type of Item.
    /// </summary>
    public class OtherPerson {
        
        private object itemField;
        
        /// <summary>
        /// The runtime type of Item picks the element: a RepresentativeShipperOrg becomes
        /// ПредОргПер and an IndividualShipper becomes ФЛПер; reading maps the element name back to
        /// that type. Assigning any other type makes serialization throw, and null writes neither
        /// element.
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
    /// One payment document reference; SFaktInfo holds any number of these as repeated СвПРД
    /// elements.
    /// </summary>
    public class PaymentOrder {
        
        private string номерПРДField;
        
        private string датаПРДField;
        
        private decimal суммаПРДField;
        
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
        /// Kept as text, so nothing here parses or formats the date; the caller must supply it
        /// already in the form the document expects.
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
        
        /// <summary>
        /// A decimal with no Specified companion, so СуммаПРД is always written; an unset amount
        /// goes out as 0 rather than being omitted.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("СуммаПРД")]
        public decimal Summ {
            get {
                return this.суммаПРДField;
            }
            set {
                this.суммаПРДField = value;
            }
        }
    }
    
    /// <summary>
    /// A named person with a title, free-text details and an authority basis; Transferor uses it
    /// for its РабОргПрод choice.
    /// </summary>
    public class RepresentativeSeller {
        
        private FIO фИОField;
        
        private string должностьField;
        
        private string иныеСведField;
        
        private string оснПолнField;
        
        /// <summary>
        /// ФИО is written as a child element, while the other three values are attributes on the
        /// same element and are omitted when null.
        /// </summary>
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
    /// Repeats RepresentativeSeller's person fields and adds an organisation name and two authority
    /// bases; OtherPerson selects it as ПредОргПер. The two classes share no base type, so a change
    /// to one is not carried over to the other.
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
    /// Every address part is an optional string attribute: null parts are omitted, so an address
    /// may carry any subset of them. No length or format checks happen here, so Индекс or КодРегион
    /// are written exactly as given.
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
    /// Seven string attributes, each omitted when null; as with the other dates in these classes,
    /// ДатаГосКонт is plain text with no format check.
    /// </summary>
    public class SellerInfoAboutGos {
        
        private string датаГосКонтField;
        
        private string номерГосКонтField;
        
        private string лицСчетПродField;
        
        private string кодПродБюджКлассField;
        
        private string кодЦелиПродField;
        
        private string кодКазначПродField;
        
        private string наимКазначПродField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаГосКонт")]
        public string Date {
            get {
                return this.датаГосКонтField;
            }
            set {
                this.датаГосКонтField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомерГосКонт")]
        public string Number {
            get {
                return this.номерГосКонтField;
            }
            set {
                this.номерГосКонтField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ЛицСчетПрод")]
        public string SellerAccount {
            get {
                return this.лицСчетПродField;
            }
            set {
                this.лицСчетПродField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодПродБюджКласс")]
        public string BudgetClassCode {
            get {
                return this.кодПродБюджКлассField;
            }
            set {
                this.кодПродБюджКлассField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодЦелиПрод")]
        public string TargetCode {
            get {
                return this.кодЦелиПродField;
            }
            set {
                this.кодЦелиПродField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодКазначПрод")]
        public string TreasuryCode {
            get {
                return this.кодКазначПродField;
            }
            set {
                this.кодКазначПродField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимКазначПрод")]
        public string TreasuryName {
            get {
                return this.наимКазначПродField;
            }
            set {
                this.наимКазначПродField = value;
            }
        }
    }
    
    /// <summary>
    /// Collects the invoice header: correction details, seller, consignor, consignee, payment
    /// orders, buyer, additional details, confirming documents and the ИнфПолФХЖ1 block as child
    /// elements, with number, date and currency code as attributes. Any member left null is simply
    /// left out of the output.
    /// </summary>
    public class SFaktInfo {
        
        private KorrSfaktInfo испрСчФField;
        
        private EdoMember свПродField;
        
        private ConsignorInfo грузОтField;
        
        private EdoMember грузПолучField;
        
        /// <summary>
        /// Array members serialize as flat repeated elements with no wrapper: two PaymentOrder
        /// objects give two sibling СвПРД elements, and a null or empty array gives none.
        /// </summary>
        private PaymentOrder[] свПРДField;
        
        private EdoMember свПокупField;
        
        private AdditionalInfoAboutAction допСвФХЖ1Field;
        
        private InfoAboutAction1 инфПолФХЖ1Field;
        
        private string номерСчФField;
        
        private string датаСчФField;

        private string кодОКВField;

        private DocumentRekvizit[] докПодтвОтгрField;
        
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
        
        /// <summary>
        /// No Order is set on these elements, so the serializer writes them in the order it finds
        /// the properties, which in practice is declaration order: ДокПодтвОтгр goes out before
        /// ИнфПолФХЖ1. Moving this property changes the element sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ДокПодтвОтгр")]
        public DocumentRekvizit[] DocumentRekvizits {
            get {
                return this.докПодтвОтгрField;
            }
            set {
                this.докПодтвОтгрField = value;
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
        /// Written only when non-null; the currency code is passed through as text without any
        /// check.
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
    /// Goods lines as repeated СведТов elements followed by the ВсегоОпл totals. Nothing here
    /// derives Total from the lines, so the caller must keep the two consistent.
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
    /// Describes one handover: its bases, the person handing over, transport details and details of
    /// the transferred item as elements, and the operation text, kind and dates as attributes.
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
        /// Backs the ДатаНач attribute; it is text like the other dates and is omitted when null.
        /// </summary>
        private string startDate;

        /// <summary>
        /// Backs the ДатаОкон attribute, also plain text and omitted when null.
        /// </summary>
        private string stopDate;
        
        /// <summary>
        /// Each basis goes out as its own ОснПер element; a null array writes none.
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
        /// ДатаПер, ДатаНач and ДатаОкон are independent strings; nothing checks that the start
        /// precedes the end or that any of them is set.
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
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаНач")]
        public string StartDate {
            get {
                return this.startDate;
            }
            set {
                this.startDate = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаОкон")]
        public string StopDate {
            get {
                return this.stopDate;
            }
            set {
                this.stopDate = value;
            }
        }
    }
    
    /// <summary>
    /// One basis document for the handover, listed by Shipment as a repeated ОснПер element. All
    /// five values are optional string attributes.
    /// </summary>
    public class ShipmentWarrant {
        
        private string наимОснField;
        
        private string номОснField;
        
        private string датаОснField;
        
        private string допСвОснField;

        private string baseDocIndentity;
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдентОсн")]
        public string BaseDocIndentity {
            get {
                return this.baseDocIndentity;
            }
            set {
                this.baseDocIndentity = value;
            }
        }
    }
    
    /// <summary>
    /// Describes who signs: Item picks the signer kind, and the attributes carry the authority
    /// area, status and authority bases.
    /// </summary>
    public class Signer {
        
        private object itemField;
        
        private DomainOfAutorization облПолнField;
        
        private SignerStatus статусField;
        
        private string оснПолнField;
        
        private string оснПолнОргField;
        
        /// <summary>
        /// Item must hold an IndividualBusinessmanInfo, a SignerFL or a SignerUL; its runtime type
        /// decides whether ИП, ФЛ or ЮЛ is written, and reading sets Item to the matching type. Any
        /// other type makes serialization throw.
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
        /// This and Статус are enum attributes with no Specified companion, so both are always
        /// written; leaving them unset sends the enum's zero value, so callers must set them
        /// explicitly.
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
    /// Signer details for the ФЛ choice, extending AbstractSigner. ФИО is written as an element and
    /// the remaining values as attributes.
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
        
        /// <summary>
        /// The INN property maps to ИННФЛ here and to ИННЮЛ in SignerUL, so code that fills either
        /// class through the shared property name still produces different attributes.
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
    /// Signer details for the ЮЛ choice; beyond the fields SignerFL has, it adds the organisation
    /// name and the signer's position.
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
    /// Holds either a БезАкциз value or an excise amount, chosen by the type of Item.
    /// </summary>
    public class SummExcise {
        
        private object itemField;
        
        /// <summary>
        /// Item must be a SummWithoutExcise or a boxed decimal: a decimal writes СумАкциз with that
        /// number, and a SummWithoutExcise writes БезАкциз. A boxed int or double does not match
        /// typeof(decimal) and makes writing fail, so assign 12.5m, not 12.5.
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
    
    public class SummVAL {
        
        private object itemField;
        
        /// <summary>
        /// Same choice pattern as SummExcise: a SummWithoutNDS writes БезНДС and a decimal writes
        /// СумНал. Reading СумНал yields a boxed decimal, so callers must cast Item back with
        /// (decimal) after checking its type.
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
    /// One identifier and value text pair; both attributes are omitted when null.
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
    /// Totals for the goods table. Netto and CostWithoutVAL use the XxxSpecified pattern, while
    /// TotalSumm and DefTotalSumm have no companion and are always written.
    /// </summary>
    public class Total {
        
        /// <summary>
        /// The СумНалВсего element; null omits it, and otherwise its Item decides between БезНДС
        /// and a tax amount.
        /// </summary>
        private SummVAL сумНалВсегоField;
        
        private decimal неттоВсField;
        
        /// <summary>
        /// Defaults to false, so even a nonzero Netto is dropped until this is set to true; when
        /// reading, the serializer sets it to true only if КолНеттоВс was present.
        /// </summary>
        private bool неттоВсFieldSpecified;
        
        private decimal стТовБезНДСВсегоField;
        
        private bool стТовБезНДСВсегоFieldSpecified;
        
        private decimal стТовУчНалВсегоField;
        
        private DefType defTotalSumm;
        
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
        /// КолНеттоВс is written only when NettoSpecified is set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("КолНеттоВс")]
        public decimal Netto {
            get {
                return this.неттоВсField;
            }
            set {
                this.неттоВсField = value;
            }
        }
        
        /// <summary>
        /// Matched to Netto by the serializer through the Specified suffix; XmlIgnore keeps the
        /// flag itself out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NettoSpecified {
            get {
                return this.неттоВсFieldSpecified;
            }
            set {
                this.неттоВсFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Likewise, this attribute is written only when CostWithoutVALSpecified is set.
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
        /// Paired with CostWithoutVAL by name in the same way; when reading, it ends up true only
        /// if СтТовБезНДСВсего was present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CostWithoutVALSpecified {
            get {
                return this.стТовБезНДСВсегоFieldSpecified;
            }
            set {
                this.стТовБезНДСВсегоFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// No Specified companion, so СтТовУчНалВсего is always written, as 0 when never assigned.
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
        
        /// <summary>
        /// An enum attribute always written alongside TotalSumm; leaving it unset writes the enum's
        /// zero value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ДефСтТовУчНалВсего")]
        public DefType DefTotalSumm {
            get {
                return this.defTotalSumm;
            }
            set {
                this.defTotalSumm = value;
            }
        }
    }
    
    /// <summary>
    /// Date and free text about the transferred item; Shipment exposes this class through its
    /// СвПерВещи property.
    /// </summary>
    public class TransferDetails {
        
        private string датаПерВещField;
        
        private string свПерВещField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаПерВещ")]
        public string Date {
            get {
                return this.датаПерВещField;
            }
            set {
                this.датаПерВещField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СвПерВещ")]
        public string Info {
            get {
                return this.свПерВещField;
            }
            set {
                this.свПерВещField = value;
            }
        }
    }
    
    /// <summary>
    /// Transport details: any number of waybills as repeated ТранНакл elements, the carrier as an
    /// EdoMember, and a free-text attribute.
    /// </summary>
    public class TransferInfo {
        
        private WayBill[] транНаклField;
        
        private EdoMember перевозчикField;
        
        private string свТранГрузField;
        
        [System.Xml.Serialization.XmlElementAttribute("ТранНакл")]
        public WayBill[] WayBills {
            get {
                return this.транНаклField;
            }
            set {
                this.транНаклField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Перевозчик")]
        public EdoMember Shipper {
            get {
                return this.перевозчикField;
            }
            set {
                this.перевозчикField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СвТранГруз")]
        public string CargoInfo {
            get {
                return this.свТранГрузField;
            }
            set {
                this.свТранГрузField = value;
            }
        }
    }
    
    /// <summary>
    /// Holds one of two ways to describe the person handing over goods, chosen by the type of Item.
    /// </summary>
    public class Transferor {
        
        private object itemField;
        
        /// <summary>
        /// An OtherPerson value writes ИнЛицо and a RepresentativeSeller writes РабОргПрод.
        /// OtherPerson then chooses again between ПредОргПер and ФЛПер, so there are three possible
        /// shapes in total; any other type makes writing fail.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ИнЛицо", typeof(OtherPerson))]
        [System.Xml.Serialization.XmlElementAttribute("РабОргПрод", typeof(RepresentativeSeller))]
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
    /// Number and date of one transport waybill, both text attributes that are omitted when null.
    /// </summary>
    public class WayBill {
        
        private string номТранНаклField;
        
        private string датаТранНаклField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомТранНакл")]
        public string Number {
            get {
                return this.номТранНаклField;
            }
            set {
                this.номТранНаклField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаТранНакл")]
        public string Date {
            get {
                return this.датаТранНаклField;
            }
            set {
                this.датаТранНаклField = value;
            }
        }
    }
}
