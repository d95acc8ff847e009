/*
 * Serialization model for the buyer's 5.01 exchange file. XmlSerializer maps ON_SCHFDOPPOK_5_01 to
 * the root Файл element with no namespace, and the nested classes to its children and attributes.
 * The buyer's part links back to the seller's file through DocumentIdentity, records acceptance in
 * Action and GoodsReceiptance, and names the signers. Choice properties typed object take one of
 * two classes, picked on write by runtime type and on read by element name. The enums at the end
 * fix the allowed codes, including the KND value "1115126", which differs from the ON_NSCHFDOPPR
 * and ON_NSCHFDOPPOK sets.
 */
namespace Ru.TorvaTro.Nalog.ON_SCHFDOPPOK
{
    /// <summary>
    /// Файл обмена информации покупателя (ON_SCHFDOPPOK), формат 5.01. The buyer's part has the
    /// shape of ON_NSCHFDOPPOK without ИнфПокГосЗакКазн.
    /// </summary>
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    [System.Xml.Serialization.XmlRoot("Файл", Namespace = "", IsNullable = false)]
    public class ON_SCHFDOPPOK_5_01
    {
        [System.Xml.Serialization.XmlElement("СвУчДокОбор")]
        public InfoEdoMembers InfoEdoMembers { get; set; }

        [System.Xml.Serialization.XmlElement("ИнфПок")]
        public Buyer Buyer { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИдФайл")]
        public string FileId { get; set; }

        /// <summary>
        /// Version has one member, so this attribute is always written as "5.01", even on a new
        /// object where nobody set it.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("ВерсФорм")]
        public Version Version { get; set; }

        [System.Xml.Serialization.XmlAttribute("ВерсПрог")]
        public string ProgrammVersion { get; set; }
    }

    /// <summary>
    /// The sender and receiver ids are plain strings. The СвОЭДОтпр element is left out when
    /// InfoSender is null.
    /// </summary>
    public class InfoEdoMembers
    {
        [System.Xml.Serialization.XmlElement("СвОЭДОтпр")]
        public InfoSender InfoSender { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИдОтпр")]
        public string IdSender { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИдПол")]
        public string IdReceiver { get; set; }
    }

    public class InfoSender
    {
        [System.Xml.Serialization.XmlAttribute("НаимОрг")]
        public string OrgName { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИННЮЛ")]
        public string INN { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИдЭДО")]
        public string IdEdo { get; set; }
    }

    /// <summary>
    /// Информация покупателя.
    /// </summary>
    public class Buyer
    {
        /// <summary>
        /// DocumentIdentity ties this answer to one seller file by that file's id, date and time.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ИдИнфПрод")]
        public DocumentIdentity DocumentIdentity { get; set; }

        [System.Xml.Serialization.XmlElement("СодФХЖ4")]
        public Action Action { get; set; }

        /// <summary>
        /// Each signer becomes its own Подписант element, in array order.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Подписант")]
        public Signer[] Signer { get; set; }

        /// <summary>
        /// Like Version, KND has a single member and is written even when unset.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("КНД")]
        public KND KND { get; set; }

        /// <summary>
        /// The date and time of the buyer's information are two separate strings, written exactly
        /// as given with no format check.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("ДатаИнфПок")]
        public string Date { get; set; }

        [System.Xml.Serialization.XmlAttribute("ВремИнфПок")]
        public string Time { get; set; }

        [System.Xml.Serialization.XmlAttribute("НаимЭконСубСост")]
        public string OrgNameDocExchCreator { get; set; }

        [System.Xml.Serialization.XmlAttribute("ОснДоверОргСост")]
        public string TitleDocumentCreateDocExch { get; set; }
    }

    /// <summary>
    /// Идентификация файла обмена информации продавца.
    /// </summary>
    public class DocumentIdentity
    {
        /// <summary>
        /// Each string becomes the text of one ЭП element, written as is and in array order.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ЭП")]
        public string[] DocSignature { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИдФайлИнфПр")]
        public string FileId { get; set; }

        [System.Xml.Serialization.XmlAttribute("ДатаФайлИнфПр")]
        public string Date { get; set; }

        [System.Xml.Serialization.XmlAttribute("ВремФайлИнфПр")]
        public string Time { get; set; }
    }

    /// <summary>
    /// Содержание факта хозяйственной жизни 4 - сведения о принятии товаров (результатов работ).
    /// </summary>
    public class Action
    {
        [System.Xml.Serialization.XmlElement("СвПрин")]
        public GoodsReceiptance GoodsReceiptance { get; set; }

        [System.Xml.Serialization.XmlElement("ИнфПолФХЖ4")]
        public BusinessOperationItem BusinessOperationItem { get; set; }

        [System.Xml.Serialization.XmlAttribute("НаимДокОпрПр")]
        public string DocName { get; set; }

        /// <summary>
        /// Function is a string here, not an enum, so any text is accepted on read and written back
        /// unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("Функция")]
        public string Function { get; set; }

        [System.Xml.Serialization.XmlAttribute("НомСчФИнфПр")]
        public string SFaktNumber { get; set; }

        [System.Xml.Serialization.XmlAttribute("ДатаСчФИнфПр")]
        public string SFaktDate { get; set; }

        [System.Xml.Serialization.XmlAttribute("ВидОперации")]
        public string OperationType { get; set; }
    }

    /// <summary>
    /// Holds a file id plus any number of ТекстИнф pairs, each written as its own element.
    /// </summary>
    public class BusinessOperationItem
    {
        [System.Xml.Serialization.XmlElement("ТекстИнф")]
        public TextInfo[] TextInfos { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИдФайлИнфПол")]
        public string DocId { get; set; }
    }

    public class GoodsReceiptance
    {
        [System.Xml.Serialization.XmlElement("КодСодОпер")]
        public ActionCode ActionCode { get; set; }

        [System.Xml.Serialization.XmlElement("СвЛицПрин")]
        public Receiptor Receiptor { get; set; }

        [System.Xml.Serialization.XmlAttribute("СодОпер")]
        public string OperationDetails { get; set; }

        [System.Xml.Serialization.XmlAttribute("ДатаПрин")]
        public string Date { get; set; }
    }

    public class ActionCode
    {
        /// <summary>
        /// ResultCode has no Specified flag, so КодИтога is always written. Left unset, it writes
        /// "1".
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("КодИтога")]
        public ResultCode ResultCode { get; set; }

        [System.Xml.Serialization.XmlAttribute("НаимДокРасх")]
        public string DocNameDiscrepancy { get; set; }

        /// <summary>
        /// DocTypeDiscrepancy is written only when DocTypeDiscrepancySpecified is true. Reading
        /// sets the flag when ВидДокРасх is present.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("ВидДокРасх")]
        public DocTypeDiscrepancy DocTypeDiscrepancy { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool DocTypeDiscrepancySpecified { get; set; }

        /// <summary>
        /// The remaining discrepancy details are strings, each omitted when null, so a result code
        /// can be written without any of them.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("НомДокРасх")]
        public string NumberDocDiscrepancy { get; set; }

        [System.Xml.Serialization.XmlAttribute("ДатаДокРасх")]
        public string DocDateDiscrepancy { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИдФайлДокРасх")]
        public string DocIdDiscrepancy { get; set; }
    }

    /// <summary>
    /// Сведения о лице, принявшем товары: a buyer's employee or another person.
    /// </summary>
    public class Receiptor
    {
        /// <summary>
        /// Holds either an OtherPerson, written as ИнЛицо, or a RepresentativeBuyer, written as
        /// РабОргПок. The runtime type of Item decides which.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ИнЛицо", typeof(OtherPerson))]
        [System.Xml.Serialization.XmlElement("РабОргПок", typeof(RepresentativeBuyer))]
        public object Item { get; set; }
    }

    public class RepresentativeBuyer
    {
        [System.Xml.Serialization.XmlElement("ФИО")]
        public FIO Fio { get; set; }

        [System.Xml.Serialization.XmlAttribute("Должность")]
        public string Title { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИныеСвед")]
        public string OtherInfo { get; set; }

        /// <summary>
        /// Warrant is a single string attribute, not a structured document.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("ОснПолн")]
        public string Warrant { get; set; }
    }

    public class OtherPerson
    {
        /// <summary>
        /// ПредОргПрин holds a RepresentativeShipperOrg and ФЛПрин an IndividualShipper. No other
        /// type can be written here.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ПредОргПрин", typeof(RepresentativeShipperOrg))]
        [System.Xml.Serialization.XmlElement("ФЛПрин", typeof(IndividualShipper))]
        public object Item { get; set; }
    }

    /// <summary>
    /// Unlike the class of the same name in the 5.02 seller body, the warrant bases here are string
    /// attributes, not DocRekvizits elements.
    /// </summary>
    public class RepresentativeShipperOrg
    {
        [System.Xml.Serialization.XmlElement("ФИО")]
        public FIO Fio { get; set; }

        [System.Xml.Serialization.XmlAttribute("Должность")]
        public string Title { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИныеСвед")]
        public string OtherInfo { get; set; }

        [System.Xml.Serialization.XmlAttribute("НаимОргПрин")]
        public string OrgName { get; set; }

        [System.Xml.Serialization.XmlAttribute("ОснДоверОргПрин")]
        public string OrganizationWarrant { get; set; }

        [System.Xml.Serialization.XmlAttribute("ОснПолнПредПрин")]
        public string RepresentativeWarrant { get; set; }
    }

    public class IndividualShipper
    {
        [System.Xml.Serialization.XmlElement("ФИО")]
        public FIO Fio { get; set; }

        [System.Xml.Serialization.XmlAttribute("ОснДоверФЛ")]
        public string Warrant { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИныеСвед")]
        public string OtherInfo { get; set; }
    }

    /// <summary>
    /// The three name parts are attributes. A null part, such as a missing patronymic, is not
    /// written.
    /// </summary>
    public class FIO
    {
        [System.Xml.Serialization.XmlAttribute("Фамилия")]
        public string LastName { get; set; }

        [System.Xml.Serialization.XmlAttribute("Имя")]
        public string FirstName { get; set; }

        [System.Xml.Serialization.XmlAttribute("Отчество")]
        public string SecondName { get; set; }
    }

    public enum Version
    {
        [System.Xml.Serialization.XmlEnum("5.01")]
        Item501,
    }

    public enum KND
    {
        [System.Xml.Serialization.XmlEnum("1115126")]
        Item1115126,
    }

    /// <summary>
    /// ResultCode takes "1" to "3", and text outside this set makes reading fail.
    /// </summary>
    public enum ResultCode
    {
        [System.Xml.Serialization.XmlEnum("1")]
        Item1,

        [System.Xml.Serialization.XmlEnum("2")]
        Item2,

        [System.Xml.Serialization.XmlEnum("3")]
        Item3,
    }

    /// <summary>
    /// There is no member for "1", so an incoming ВидДокРасх of "1" cannot be read.
    /// </summary>
    public enum DocTypeDiscrepancy
    {
        [System.Xml.Serialization.XmlEnum("2")]
        Item2,

        [System.Xml.Serialization.XmlEnum("3")]
        Item3,
    }

    public enum DomainOfAutorization
    {
        [System.Xml.Serialization.XmlEnum("1")]
        Item1,

        [System.Xml.Serialization.XmlEnum("2")]
        Item2,

        [System.Xml.Serialization.XmlEnum("3")]
        Item3,
    }

    /// <summary>
    /// SignerStatus codes here run from "3" to "6", unlike the "1" to "4" of the seller 5.01 enum
    /// of the same name.
    /// </summary>
    public enum SignerStatus
    {
        [System.Xml.Serialization.XmlEnum("3")]
        Item3,

        [System.Xml.Serialization.XmlEnum("4")]
        Item4,

        [System.Xml.Serialization.XmlEnum("5")]
        Item5,

        [System.Xml.Serialization.XmlEnum("6")]
        Item6,
    }
}
