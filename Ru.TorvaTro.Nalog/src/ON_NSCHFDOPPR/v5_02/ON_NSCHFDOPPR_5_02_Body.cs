/*
 * Classes for the 5.02 seller file body, each property bound to an XML element or attribute so
 * that XmlSerializer can read and write the invoice header, its goods table, the transfer of goods
 * and the signer. SFaktInfo and SFaktTableInfo hold the header and the table. Shipment and its
 * nested Transferor, OtherPerson and TransferDetails describe who handed the goods over and on
 * what basis. Several properties typed object or object[] stand for an XML choice: on write the
 * runtime type picks the element name, and on read the element name picks the type. Value-type
 * attributes come with a Specified flag that decides whether they are written.
 */
namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_02
{
    /// <summary>
    /// Сведения о счете-фактуре (документе об отгрузке товаров).
    /// </summary>
    public class SFaktInfo
    {
        [System.Xml.Serialization.XmlElement("ИспрДок")]
        public Correction Correction { get; set; }

        /// <summary>
        /// Arrays marked with XmlElement have no wrapper element. Two sellers become two sibling
        /// СвПрод elements, in array order, directly inside this element. A null or empty array
        /// writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElement("СвПрод")]
        public EdoMember[] SellerInfo { get; set; }

        [System.Xml.Serialization.XmlElement("ГрузОт")]
        public ConsignorInfo[] CargoSender { get; set; }

        [System.Xml.Serialization.XmlElement("ГрузПолуч")]
        public EdoMember[] CargoReceiver { get; set; }

        [System.Xml.Serialization.XmlElement("СвПРД")]
        public PaymentOrder[] PaymentOrders { get; set; }

        [System.Xml.Serialization.XmlElement("ДокПодтвОтгрНом")]
        public DocRekvizits[] DocumentRekvizits { get; set; }

        [System.Xml.Serialization.XmlElement("СвПокуп")]
        public EdoMember[] BuyerInfo { get; set; }

        [System.Xml.Serialization.XmlElement("ДенИзм")]
        public Currency Currency { get; set; }

        [System.Xml.Serialization.XmlElement("ДопСвФХЖ1")]
        public AdditionalInfoAboutAction AdditionalInfoAboutAction { get; set; }

        [System.Xml.Serialization.XmlElement("ИнфПолФХЖ1")]
        public InfoAboutAction1 InfoAboutAction1 { get; set; }

        [System.Xml.Serialization.XmlAttribute("НомерДок")]
        public string Number { get; set; }

        /// <summary>
        /// The document number and date are strings, so the serializer writes them exactly as given
        /// and checks no format.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("ДатаДок")]
        public string Date { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИмяФайлИспрПрод")]
        public string SellerCorrectionFileName { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИмяФайлИспрПок")]
        public string BuyerCorrectionFileName { get; set; }
    }

    /// <summary>
    /// Сведения о платежно-расчетном документе.
    /// </summary>
    public class PaymentOrder
    {
        [System.Xml.Serialization.XmlAttribute("НомерПРД")]
        public string Number { get; set; }

        [System.Xml.Serialization.XmlAttribute("ДатаПРД")]
        public string Date { get; set; }

        /// <summary>
        /// Summ is written only when SummSpecified is true. On reading, the serializer sets
        /// SummSpecified to true when СуммаПРД is present, so a zero Summ with a false flag means
        /// the attribute was absent.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("СуммаПРД")]
        public decimal Summ { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool SummSpecified { get; set; }
    }

    /// <summary>
    /// Holds a code and a name as two string attributes. Either may be null, and a null one is not
    /// written.
    /// </summary>
    public class TypeOfObligation
    {
        [System.Xml.Serialization.XmlAttribute("КодВидОбяз")]
        public string Code { get; set; }

        [System.Xml.Serialization.XmlAttribute("НаимВидОбяз")]
        public string Name { get; set; }
    }

    /// <summary>
    /// Информация продавца об обстоятельствах закупок для государственных и муниципальных нужд.
    /// </summary>
    public class SellerInfoAboutGos
    {
        /// <summary>
        /// All contract and treasury details are plain string attributes. A null one is omitted, so
        /// only the filled ones appear.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("ДатаГосКонт")]
        public string Date { get; set; }

        [System.Xml.Serialization.XmlAttribute("НомерГосКонт")]
        public string Number { get; set; }

        [System.Xml.Serialization.XmlAttribute("ЛицСчетПрод")]
        public string Account { get; set; }

        [System.Xml.Serialization.XmlAttribute("КодПродБюджКласс")]
        public string BudgetClassCode { get; set; }

        [System.Xml.Serialization.XmlAttribute("КодЦелиПрод")]
        public string PurposeCode { get; set; }

        [System.Xml.Serialization.XmlAttribute("КодКазначПрод")]
        public string TreasuryCode { get; set; }

        [System.Xml.Serialization.XmlAttribute("НаимКазначПрод")]
        public string TreasuryName { get; set; }
    }

    /// <summary>
    /// Сведения таблицы счета-фактуры.
    /// </summary>
    public class SFaktTableInfo
    {
        /// <summary>
        /// Each goods line is one СведТов element, and the order of the array is the order in the
        /// file.
        /// </summary>
        [System.Xml.Serialization.XmlElement("СведТов")]
        public GoodInfo[] GoodInfos { get; set; }

        [System.Xml.Serialization.XmlElement("ВсегоОпл")]
        public Total Total { get; set; }
    }

    public class Total
    {
        [System.Xml.Serialization.XmlElement("СумНалВсего")]
        public SummVAL SummVAL { get; set; }

        /// <summary>
        /// Each decimal here is paired with its own Specified flag. For example, setting TotalSumm
        /// = 1200.50m without TotalSummSpecified = true leaves СтТовУчНалВсего out of the file.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("СтТовБезНДСВсего")]
        public decimal CostWithoutVAL { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool CostWithoutVALSpecified { get; set; }

        [System.Xml.Serialization.XmlAttribute("СтТовУчНалВсего")]
        public decimal TotalSumm { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool TotalSummSpecified { get; set; }

        [System.Xml.Serialization.XmlAttribute("КолНеттоВс")]
        public decimal Netto { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool NettoSpecified { get; set; }
    }

    public class SummExcise
    {
        /// <summary>
        /// Item holds either a SummWithoutExcise, written as БезАкциз with the text "без акциза",
        /// or a decimal, written as СумАкциз. Any other type, including int or double, makes
        /// serialization fail, so amounts must be boxed as decimal.
        /// </summary>
        [System.Xml.Serialization.XmlElement("БезАкциз", typeof(SummWithoutExcise))]
        [System.Xml.Serialization.XmlElement("СумАкциз", typeof(decimal))]
        public object Item { get; set; }
    }

    public class SummVAL
    {
        /// <summary>
        /// Same choice as SummExcise. SummWithoutNDS.безНДС writes БезНДС, while a decimal such as
        /// 180m writes СумНал with the text "180".
        /// </summary>
        [System.Xml.Serialization.XmlElement("БезНДС", typeof(SummWithoutNDS))]
        [System.Xml.Serialization.XmlElement("СумНал", typeof(decimal))]
        public object Item { get; set; }
    }

    /// <summary>
    /// A free identifier and value pair. Nothing here checks that Id values are unique, so several
    /// entries may share one.
    /// </summary>
    public class TextInfo
    {
        [System.Xml.Serialization.XmlAttribute("Идентиф")]
        public string Id { get; set; }

        [System.Xml.Serialization.XmlAttribute("Значен")]
        public string Value { get; set; }
    }

    /// <summary>
    /// Сведения о налоговом учете амортизируемого имущества.
    /// </summary>
    public class TaxData
    {
        /// <summary>
        /// TaxBase is written only when TaxBaseSpecified is true. DefTaxBase is a separate plain
        /// string attribute, left out when null.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("АмНалБаза")]
        public decimal TaxBase { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool TaxBaseSpecified { get; set; }

        [System.Xml.Serialization.XmlAttribute("ДефАмНалБаза")]
        public string DefTaxBase { get; set; }
    }

    /// <summary>
    /// Вид и наименование (код) адресного элемента: МуниципРайон, ГородСелПоселен.
    /// </summary>
    public class TypeOrCodeOfAddressElement
    {
        [System.Xml.Serialization.XmlAttribute("ВидКод")]
        public string TypeCode { get; set; }

        [System.Xml.Serialization.XmlAttribute("Наим")]
        public string Name { get; set; }
    }

    /// <summary>
    /// Вид и наименование населенного пункта.
    /// </summary>
    public class TypeOfNamingAddressElement
    {
        [System.Xml.Serialization.XmlAttribute("Вид")]
        public string Type { get; set; }

        [System.Xml.Serialization.XmlAttribute("Наим")]
        public string Name { get; set; }
    }

    /// <summary>
    /// Тип и наименование элемента планировочной структуры или улично-дорожной сети.
    /// </summary>
    public class TypeOfAddressElement
    {
        [System.Xml.Serialization.XmlAttribute("Тип")]
        public string Type { get; set; }

        [System.Xml.Serialization.XmlAttribute("Наим")]
        public string Name { get; set; }
    }

    /// <summary>
    /// Сведения о передаче (сдаче) товаров (результатов работ), передаче имущественных прав.
    /// Items hold ОснПер (DocRekvizits) or one БезДокОснПер marker.
    /// </summary>
    public class Shipment
    {
        /// <summary>
        /// The array may mix both types. Each entry's runtime type chooses its element, and on
        /// reading, a БезДокОснПер element with the text "1" comes back as WithoutDocBase.Item1.
        /// </summary>
        [System.Xml.Serialization.XmlElement("БезДокОснПер", typeof(WithoutDocBase))]
        [System.Xml.Serialization.XmlElement("ОснПер", typeof(DocRekvizits))]
        public object[] Items { get; set; }

        [System.Xml.Serialization.XmlElement("СвЛицПер")]
        public Transferor Transferor { get; set; }

        [System.Xml.Serialization.XmlElement("Тран")]
        public TransferInfo TransferInfo { get; set; }

        [System.Xml.Serialization.XmlElement("СвПерВещи")]
        public TransferDetails TransferDetails { get; set; }

        [System.Xml.Serialization.XmlAttribute("СодОпер")]
        public string OperationDetails { get; set; }

        [System.Xml.Serialization.XmlAttribute("ВидОпер")]
        public string OperationType { get; set; }

        /// <summary>
        /// Date, StartDate and StopDate are independent string attributes. Nothing here ties them
        /// together or checks that the start comes before the stop.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("ДатаПер")]
        public string Date { get; set; }

        [System.Xml.Serialization.XmlAttribute("ДатаНачПер")]
        public string StartDate { get; set; }

        [System.Xml.Serialization.XmlAttribute("ДатаОконПер")]
        public string StopDate { get; set; }
    }

    public class Transferor
    {
        /// <summary>
        /// Holds either an OtherPerson, written as ИнЛицо, or a RepresentativeSeller, written as
        /// РабОргПрод. Exactly one element is written, chosen by the runtime type of Item.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ИнЛицо", typeof(OtherPerson))]
        [System.Xml.Serialization.XmlElement("РабОргПрод", typeof(RepresentativeSeller))]
        public object Item { get; set; }
    }

    public class OtherPerson
    {
        /// <summary>
        /// A nested choice: ПредОргПер holds a RepresentativeShipperOrg and ФЛПер an
        /// IndividualShipper. A null Item leaves the ИнЛицо element empty.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ПредОргПер", typeof(RepresentativeShipperOrg))]
        [System.Xml.Serialization.XmlElement("ФЛПер", typeof(IndividualShipper))]
        public object Item { get; set; }
    }

    public class RepresentativeShipperOrg
    {
        /// <summary>
        /// Both warrant properties reuse DocRekvizits under different element names, so one type
        /// carries both the organisation's and the representative's authority documents.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ОснДоверОргПер")]
        public DocRekvizits OrganizationWarrant { get; set; }

        [System.Xml.Serialization.XmlElement("ОснПолнПредПер")]
        public DocRekvizits RepresentativeWarrant { get; set; }

        [System.Xml.Serialization.XmlElement("ФИО")]
        public FIO Fio { get; set; }

        [System.Xml.Serialization.XmlAttribute("Должность")]
        public string Title { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИныеСвед")]
        public string OtherInfo { get; set; }

        [System.Xml.Serialization.XmlAttribute("НаимОргПер")]
        public string OrgName { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИННЮЛПер")]
        public string INN { get; set; }
    }

    public class RepresentativeSeller
    {
        [System.Xml.Serialization.XmlElement("ФИО")]
        public FIO Fio { get; set; }

        [System.Xml.Serialization.XmlAttribute("Должность")]
        public string Title { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИныеСвед")]
        public string OtherInfo { get; set; }
    }

    public class TransferInfo
    {
        [System.Xml.Serialization.XmlAttribute("СвТран")]
        public string Info { get; set; }

        [System.Xml.Serialization.XmlAttribute("Инкотермс")]
        public string Incoterms { get; set; }

        [System.Xml.Serialization.XmlAttribute("ВерИнкотермс")]
        public string IncotermsVersion { get; set; }
    }

    public class TransferDetails
    {
        [System.Xml.Serialization.XmlElement("ДокПерВещ")]
        public DocRekvizits Document { get; set; }

        /// <summary>
        /// The transfer date is a string attribute, kept separate from the document in ДокПерВещ,
        /// which is written as its own child element.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("ДатаПерВещ")]
        public string Date { get; set; }

        [System.Xml.Serialization.XmlAttribute("СвПерВещ")]
        public string Info { get; set; }
    }

    /// <summary>
    /// Сведения о лице, подписавшем документ. Items hold СвДоверБум (PaperWarrant) and СвДоверЭл
    /// (DigitalWarrant).
    /// </summary>
    public class Signer
    {
        [System.Xml.Serialization.XmlElement("ФИО")]
        public FIO FIO { get; set; }

        /// <summary>
        /// Paper and electronic warrant entries may be mixed in one array. Their order is kept, and
        /// each element is named by its entry's type.
        /// </summary>
        [System.Xml.Serialization.XmlElement("СвДоверБум", typeof(PaperWarrant))]
        [System.Xml.Serialization.XmlElement("СвДоверЭл", typeof(DigitalWarrant))]
        public object[] Items { get; set; }

        [System.Xml.Serialization.XmlAttribute("Должн")]
        public string Title { get; set; }

        /// <summary>
        /// SignerType is written only when SignerTypeSpecified is true. WarrantConfirmationType
        /// below has no such flag and is always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("ТипПодпис")]
        public SignerType SignerType { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool SignerTypeSpecified { get; set; }

        [System.Xml.Serialization.XmlAttribute("ДатаПодДок")]
        public string SignDate { get; set; }

        [System.Xml.Serialization.XmlAttribute("СпосПодтПолном")]
        public WarrantConfirmationType WarrantConfirmationType { get; set; }

        [System.Xml.Serialization.XmlAttribute("ДопСведПодп")]
        public string OtherInfo { get; set; }
    }

    public class PaperWarrant
    {
        [System.Xml.Serialization.XmlElement("ФИО")]
        public FIO Fio { get; set; }

        [System.Xml.Serialization.XmlAttribute("ДатаВыдДовер")]
        public string Date { get; set; }

        [System.Xml.Serialization.XmlAttribute("ВнНомДовер")]
        public string Number { get; set; }

        [System.Xml.Serialization.XmlAttribute("СвИдДовер")]
        public string Info { get; set; }
    }
}
