/*
 * Maps the 5.01 body of the СчФ document to classes for XmlSerializer: SFaktInfo carries the
 * number, date, КодОКВ and the parties, and SFaktTable carries the goods rows and the totals.
 * Properties marked XmlAttribute become attributes of the owning element, properties marked
 * XmlElement become child elements, and arrays become repeated elements with no wrapper. Where a
 * property is typed object or an abstract base, the runtime type of its value picks the element
 * name on write, and the element name picks the type on read. Null references are left out of the
 * output.
 */
namespace Ru.TorvaTro.Nalog.ON_SFAKT.v5_01
{
    /// <summary>
    /// The only value is 5.01; because it is member zero, it is also the default of any
    /// FormatVersion field.
    /// </summary>
    public enum FormatVersion
    {
        [System.Xml.Serialization.XmlEnum("5.01")]
        Item501,
    }

    /// <summary>
    /// Сведения о продавце (покупателе).
    /// </summary>
    public class Contragent
    {
        [System.Xml.Serialization.XmlElement("ИдСв")]
        public ContragentId Id { get; set; }

        [System.Xml.Serialization.XmlElement("Адрес")]
        public Address Address { get; set; }
    }

    public class ContragentId
    {
        /// <summary>
        /// A PersonInfo value is written as СвФЛ and a CompanyInfo value as СвЮЛ, and on read the
        /// element name decides which class is created. A value of a type not listed here makes
        /// serialization throw.
        /// </summary>
        [System.Xml.Serialization.XmlElement("СвЮЛ", typeof(CompanyInfo))]
        [System.Xml.Serialization.XmlElement("СвФЛ", typeof(PersonInfo))]
        public AbstractContragentInfo Item { get; set; }
    }

    /// <summary>
    /// Сведения об индивидуальном предпринимателе.
    /// </summary>
    public class PersonInfo : AbstractContragentInfo
    {
        [System.Xml.Serialization.XmlElement("ФИОИП")]
        public Fio Fio { get; set; }

        /// <summary>
        /// The text is written as given. RegexPattern.InnFl holds the ИННФЛ form: 12 digits whose
        /// first two are not both 0, so 771234567890 passes and 001234567890 fails.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("ИННФЛ")]
        public string Inn { get; set; }
    }

    public class Fio
    {
        /// <summary>
        /// Each name part is an attribute of the enclosing element, and a part left null is simply
        /// omitted.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("Фамилия")]
        public string LastName { get; set; }

        [System.Xml.Serialization.XmlAttribute("Имя")]
        public string FirstName { get; set; }

        [System.Xml.Serialization.XmlAttribute("Отчество")]
        public string SecondName { get; set; }
    }

    /// <summary>
    /// Сведения о лице, подписывающем документ в электронной форме.
    /// </summary>
    public class Signer
    {
        /// <summary>
        /// SignerIP is written as ИП and SignerUL as ЮЛ, and the element that is read decides which
        /// subclass Item holds.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ИП", typeof(SignerIP))]
        [System.Xml.Serialization.XmlElement("ЮЛ", typeof(SignerUL))]
        public AbstractSigner Item { get; set; }
    }

    public class SignerIP : AbstractSigner
    {
        [System.Xml.Serialization.XmlElement("ФИО")]
        public Fio Fio { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИННФЛ")]
        public string Inn { get; set; }

        [System.Xml.Serialization.XmlAttribute("СвГосРегИП")]
        public string GosRegInfo { get; set; }
    }

    public class SignerUL : AbstractSigner
    {
        [System.Xml.Serialization.XmlElement("ФИО")]
        public Fio Fio { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИННЮЛ")]
        public string Inn { get; set; }

        [System.Xml.Serialization.XmlAttribute("Должн")]
        public string Title { get; set; }
    }

    public class TextInfo
    {
        /// <summary>
        /// One key and value pair; it appears as ТекстИнф inside InfoField and as ИнфПолСтр on each
        /// goods row.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("Идентиф")]
        public string Id { get; set; }

        [System.Xml.Serialization.XmlAttribute("Значен")]
        public string Value { get; set; }
    }

    /// <summary>
    /// Информационное поле документа.
    /// </summary>
    public class InfoField
    {
        /// <summary>
        /// There is no wrapper element: each array item becomes its own ТекстИнф child in array
        /// order, and a null array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ТекстИнф")]
        public TextInfo[] TextInfos { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИдФайлИнфПол")]
        public string FileId { get; set; }
    }

    public enum VatWithoutValue
    {
        [System.Xml.Serialization.XmlEnum("без НДС")]
        безНДС,
    }

    public enum TaxRate
    {
        [System.Xml.Serialization.XmlEnum("0%")]
        Item0,

        [System.Xml.Serialization.XmlEnum("10%")]
        Item10,

        [System.Xml.Serialization.XmlEnum("18%")]
        Item18,

        [System.Xml.Serialization.XmlEnum("10/110")]
        Item10110,

        [System.Xml.Serialization.XmlEnum("18/118")]
        Item18118,

        [System.Xml.Serialization.XmlEnum("без НДС")]
        безНДС,
    }

    /// <summary>
    /// Сумма налога.
    /// </summary>
    public class VatSumm
    {
        /// <summary>
        /// The choice goes by runtime type. A decimal goes into СумНДС (1500.5m writes 1500.5, with
        /// a dot whatever the culture), and VatWithoutValue.безНДС writes БезНДС with the text без
        /// НДС. Null writes neither element.
        /// </summary>
        [System.Xml.Serialization.XmlElement("БезНДС", typeof(VatWithoutValue))]
        [System.Xml.Serialization.XmlElement("СумНДС", typeof(decimal))]
        public object Summ { get; set; }
    }

    public class TotalToPay
    {
        /// <summary>
        /// These totals are strings, so they are written exactly as set with no number formatting;
        /// the caller decides the separator and the number of decimals.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("СтТовБезНДСВсего")]
        public string SummWithoutTaxes { get; set; }

        [System.Xml.Serialization.XmlAttribute("СтТовУчНалВсего")]
        public string TotalSumm { get; set; }

        [System.Xml.Serialization.XmlElement("СумНалВсего")]
        public VatSumm VatSumm { get; set; }
    }

    /// <summary>
    /// Сведения о счете-фактуре.
    /// </summary>
    public class SFaktInfo
    {
        [System.Xml.Serialization.XmlElement("ИспрСчФ")]
        public SFactCorrection SFactCorrection { get; set; }

        [System.Xml.Serialization.XmlElement("СвПрод")]
        public Contragent SellerInfo { get; set; }

        [System.Xml.Serialization.XmlElement("ГрузОт")]
        public ConsignorInfo CargoSender { get; set; }

        [System.Xml.Serialization.XmlElement("ГрузПолуч")]
        public Contragent CargoReceiver { get; set; }

        /// <summary>
        /// Each payment document is a separate СвПРД element, and null or an empty array writes
        /// nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElement("СвПРД")]
        public PaymentDoc[] PaymentDocs { get; set; }

        [System.Xml.Serialization.XmlElement("СвПокуп")]
        public Contragent BuyerInfo { get; set; }

        [System.Xml.Serialization.XmlElement("ИнфПол")]
        public InfoField InfoField { get; set; }

        [System.Xml.Serialization.XmlAttribute("НомерСчФ")]
        public string Number { get; set; }

        /// <summary>
        /// This is plain text and is not checked here. RegexPattern.Date expects ДД.ММ.ГГГГ, so
        /// 31.12.2019 passes, while 31.04.2019 fails because 04 is not among the months it allows
        /// with day 31.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("ДатаСчФ")]
        public string Date { get; set; }

        /// <summary>
        /// RegexPattern.Okv accepts exactly three digits.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("КодОКВ")]
        public string OKV { get; set; }
    }

    public class SFactCorrection
    {
        /// <summary>
        /// The value stays a string; DataType only names integer as its XSD type.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("НомИспрСчФ", DataType = "integer")]
        public string Number { get; set; }

        [System.Xml.Serialization.XmlAttribute("ДатаИспрСчФ")]
        public string Date { get; set; }
    }

    /// <summary>
    /// Грузоотправитель: сведения или "он же".
    /// </summary>
    public class ConsignorInfo
    {
        /// <summary>
        /// A Contragent value is written as ГрузОтпр, while ConsignorSame.онже is written as ОнЖе
        /// with the text он же.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ГрузОтпр", typeof(Contragent))]
        [System.Xml.Serialization.XmlElement("ОнЖе", typeof(ConsignorSame))]
        public object Item { get; set; }
    }

    public enum ConsignorSame
    {
        [System.Xml.Serialization.XmlEnum("он же")]
        онже,
    }

    public class PaymentDoc
    {
        [System.Xml.Serialization.XmlAttribute("НомерПРД")]
        public string Number { get; set; }

        [System.Xml.Serialization.XmlAttribute("ДатаПРД")]
        public string Date { get; set; }
    }

    /// <summary>
    /// Таблица счета-фактуры.
    /// </summary>
    public class SFaktTable
    {
        /// <summary>
        /// Rows are written as repeated СведТов elements in array order.
        /// </summary>
        [System.Xml.Serialization.XmlElement("СведТов")]
        public GoodInfo[] GoodInfos { get; set; }

        [System.Xml.Serialization.XmlElement("ВсегоОпл")]
        public TotalToPay Total { get; set; }
    }

    public class GoodInfo
    {
        [System.Xml.Serialization.XmlElement("Акциз")]
        public ExciseType Excise { get; set; }

        [System.Xml.Serialization.XmlElement("СумНал")]
        public VatSumm VatSumm { get; set; }

        [System.Xml.Serialization.XmlElement("СвТД")]
        public CustomsDeclaration[] CustomsDeclarations { get; set; }

        [System.Xml.Serialization.XmlElement("ИнфПолСтр")]
        public TextInfo[] TextInfos { get; set; }

        [System.Xml.Serialization.XmlAttribute("НаимТов")]
        public string Name { get; set; }

        [System.Xml.Serialization.XmlAttribute("ОКЕИ_Тов")]
        public string Okei { get; set; }

        /// <summary>
        /// XmlSerializer writes КолТов only while CountSpecified is true, and on read it sets that
        /// flag when the attribute is present. So Count = 5 with the flag left false produces no
        /// КолТов.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("КолТов")]
        public decimal Count { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool CountSpecified { get; set; }

        /// <summary>
        /// Price uses the same pairing with PriceSpecified, so both must be set to write ЦенаТов.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("ЦенаТов")]
        public decimal Price { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool PriceSpecified { get; set; }

        [System.Xml.Serialization.XmlAttribute("СтТовБезНДС")]
        public decimal SummWithoutTaxes { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool SummWithoutTaxesSpecified { get; set; }

        /// <summary>
        /// There is no Specified partner, so НалСт is always written; left unset, it is Item0 and
        /// is written as 0%.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("НалСт")]
        public TaxRate TaxRate { get; set; }

        /// <summary>
        /// This is always written as well, and an unset total writes 0.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("СтТовУчНал")]
        public decimal TotalSumm { get; set; }
    }

    public class CustomsDeclaration
    {
        /// <summary>
        /// RegexPattern.Oksm accepts exactly three digits for this code.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("КодПроисх")]
        public string CountryCode { get; set; }

        [System.Xml.Serialization.XmlAttribute("НомерТД")]
        public string Number { get; set; }
    }
}
