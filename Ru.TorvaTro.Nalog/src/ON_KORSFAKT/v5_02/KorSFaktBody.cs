/*
 * These are the types of the 5.02 body, with the same class shapes and XML names as the v5_01
 * types of the same names, and FormatVersion here writes 5.02. XmlSerializer maps Document to its
 * info block, goods table and signer, repeats array items as sibling elements with no wrapper, and
 * omits reference properties left null. A property that may hold one of several elements takes the
 * element name from the runtime type of its value, or from ItemElementName in SummDifference.
 * XmlIgnore'd Specified flags govern the optional numbers, and value-type properties without such
 * a flag are always written.
 */
namespace Ru.TorvaTro.Nalog.ON_KORSFAKT.v5_02
{
    /// <summary>
    /// Item502 is both the only member and the default, so a value that is never set writes 5.02,
    /// and reading any other version text throws.
    /// </summary>
    public enum FormatVersion
    {
        [System.Xml.Serialization.XmlEnum("5.02")]
        Item502,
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
        /// A CompanyInfo value is written as СвЮЛ and a PersonInfo as СвФЛ. On read, the element
        /// found decides which class Item becomes, so callers test the type of Item before casting.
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

        [System.Xml.Serialization.XmlAttribute("ИННФЛ")]
        public string Inn { get; set; }
    }

    public class Fio
    {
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
        /// Reading an ИП element yields a SignerIP and reading a ЮЛ element yields a SignerUL.
        /// Assigning any other AbstractSigner subclass makes serialization throw.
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
        /// ТекстИнф elements repeat directly inside ИнфПол, with no wrapper, in array order.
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

    /// <summary>
    /// A rate that is never set is Item0 and writes 0%. A rate text not listed here makes the whole
    /// file fail to deserialize.
    /// </summary>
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
    /// Сумма акциза.
    /// </summary>
    public class Excise
    {
        /// <summary>
        /// Item holds a boxed decimal, written as СумАкциз, or ExciseWithoutValue.безакциза,
        /// written as БезАкциз. An amount stored as a double or an int is not one of the declared
        /// types and makes serialization throw.
        /// </summary>
        [System.Xml.Serialization.XmlElement("СумАкциз", typeof(decimal))]
        [System.Xml.Serialization.XmlElement("БезАкциз", typeof(ExciseWithoutValue))]
        public object Item { get; set; }
    }

    public enum ExciseWithoutValue
    {
        [System.Xml.Serialization.XmlEnum("без акциза")]
        безакциза,
    }

    /// <summary>
    /// Корректировочный счет-фактура.
    /// </summary>
    public class Document
    {
        [System.Xml.Serialization.XmlElement("СвКСчФ")]
        public KorSfaktInfo KorSfaktInfo { get; set; }

        [System.Xml.Serialization.XmlElement("ТаблКСчФ")]
        public KorSfaktTable KorSfaktTable { get; set; }

        [System.Xml.Serialization.XmlElement("Подписант")]
        public Signer Signer { get; set; }

        [System.Xml.Serialization.XmlAttribute("КНД")]
        public Ru.TorvaTro.Nalog.Common.DocumentKND KND { get; set; }
    }

    /// <summary>
    /// Сведения об участниках электронного документооборота.
    /// </summary>
    public class EdoMembersInfo
    {
        [System.Xml.Serialization.XmlElement("СвОЭДОтпр")]
        public EdoOperatorInfo EdoOperatorInfo { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИдОтпр")]
        public string SenderId { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИдПок")]
        public string RecipientId { get; set; }
    }

    /// <summary>
    /// Сведения о корректировочном счете-фактуре.
    /// </summary>
    public class KorSfaktInfo
    {
        /// <summary>
        /// Each BaseSfaktInfo becomes one СчФ element, so two entries give two sibling СчФ elements
        /// in the same order.
        /// </summary>
        [System.Xml.Serialization.XmlElement("СчФ")]
        public BaseSfaktInfo[] SFakts { get; set; }

        [System.Xml.Serialization.XmlElement("ИспрКСчФ")]
        public KorSFactCorrection KorSFactCorrection { get; set; }

        [System.Xml.Serialization.XmlElement("СвПрод")]
        public Contragent SellerInfo { get; set; }

        [System.Xml.Serialization.XmlElement("СвПокуп")]
        public Contragent BuyerInfo { get; set; }

        [System.Xml.Serialization.XmlElement("ИнфПол")]
        public InfoField InfoField { get; set; }

        [System.Xml.Serialization.XmlAttribute("НомерКСчФ")]
        public string Number { get; set; }

        [System.Xml.Serialization.XmlAttribute("ДатаКСчФ")]
        public string Date { get; set; }

        [System.Xml.Serialization.XmlAttribute("КодОКВ")]
        public string OKV { get; set; }
    }

    public class SFactCorrection
    {
        /// <summary>
        /// The number is held as a string tagged xs:integer rather than as a CLR number, so no int
        /// or long range is imposed here.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("НомИспрСчФ", DataType = "integer")]
        public string Number { get; set; }

        [System.Xml.Serialization.XmlAttribute("ДатаИспрСчФ")]
        public string Date { get; set; }
    }

    public class KorSFactCorrection
    {
        [System.Xml.Serialization.XmlAttribute("НомИспрКСчФ", DataType = "integer")]
        public string Number { get; set; }

        [System.Xml.Serialization.XmlAttribute("ДатаИспрКСчФ")]
        public string Date { get; set; }
    }

    /// <summary>
    /// Сведения таблицы корректировочного счета-фактуры.
    /// </summary>
    public class KorSfaktTable
    {
        /// <summary>
        /// TotalIncrease and TotalDecrease are separate optional elements of the same type. Either
        /// or both may be null, and a null one is omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElement("СведТов")]
        public GoodInfo[] GoodInfos { get; set; }

        [System.Xml.Serialization.XmlElement("ВсегоУвел")]
        public TotalToPay TotalIncrease { get; set; }

        [System.Xml.Serialization.XmlElement("ВсегоУм")]
        public TotalToPay TotalDecrease { get; set; }
    }

    public class GoodInfo
    {
        /// <summary>
        /// The before, after and difference values are independent properties that the caller
        /// fills. Nothing here checks that a difference equals after minus before.
        /// </summary>
        [System.Xml.Serialization.XmlElement("СтТовБезНДС")]
        public Cost SummWithoutTaxes { get; set; }

        [System.Xml.Serialization.XmlElement("АкцизДо")]
        public Excise ExciseBefore { get; set; }

        [System.Xml.Serialization.XmlElement("АкцизПосле")]
        public Excise ExciseAfter { get; set; }

        [System.Xml.Serialization.XmlElement("АкцизРазн")]
        public SummDifference ExciseDifference { get; set; }

        [System.Xml.Serialization.XmlElement("СумНалДо")]
        public VatSumm TaxBefore { get; set; }

        [System.Xml.Serialization.XmlElement("СумНалПосле")]
        public VatSumm TaxAfter { get; set; }

        [System.Xml.Serialization.XmlElement("СумНалРазн")]
        public SummDifference TaxDifference { get; set; }

        [System.Xml.Serialization.XmlElement("СтТовУчНал")]
        public Cost TotalSumm { get; set; }

        [System.Xml.Serialization.XmlElement("ИнфПолСтр")]
        public TextInfo[] TextInfos { get; set; }

        [System.Xml.Serialization.XmlAttribute("НаимТов")]
        public string Name { get; set; }

        [System.Xml.Serialization.XmlAttribute("ОКЕИ_ТовДо")]
        public string OkeiBefore { get; set; }

        [System.Xml.Serialization.XmlAttribute("ОКЕИ_ТовПосле")]
        public string OkeiAfter { get; set; }

        /// <summary>
        /// With CountBeforeSpecified false, the КолТовДо attribute is omitted whatever CountBefore
        /// holds, and deserializing a row that has the attribute sets the flag. The same pairing
        /// applies to the other count and price attributes.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("КолТовДо")]
        public decimal CountBefore { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool CountBeforeSpecified { get; set; }

        [System.Xml.Serialization.XmlAttribute("КолТовПосле")]
        public decimal CountAfter { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool CountAfterSpecified { get; set; }

        [System.Xml.Serialization.XmlAttribute("ЦенаТовДо")]
        public decimal PriceBefore { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool PriceBeforeSpecified { get; set; }

        [System.Xml.Serialization.XmlAttribute("ЦенаТовПосле")]
        public decimal PriceAfter { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool PriceAfterSpecified { get; set; }

        /// <summary>
        /// There is no Specified flag here, so НалСтДо and НалСтПосле are always written, as 0%
        /// when never set.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("НалСтДо")]
        public TaxRate TaxRateBefore { get; set; }

        [System.Xml.Serialization.XmlAttribute("НалСтПосле")]
        public TaxRate TaxRateAfter { get; set; }
    }

    /// <summary>
    /// Стоимость до и после изменения.
    /// </summary>
    public class Cost
    {
        /// <summary>
        /// Before and After are written on every Cost, as 0 if never set, while Increase and
        /// Decrease appear only when their flags are set. For example, Before 500 and After 450
        /// take Decrease = 50 with DecreaseSpecified = true.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("СтоимДоИзм")]
        public decimal Before { get; set; }

        [System.Xml.Serialization.XmlAttribute("СтоимПослеИзм")]
        public decimal After { get; set; }

        [System.Xml.Serialization.XmlAttribute("СтоимУвел")]
        public decimal Increase { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool IncreaseSpecified { get; set; }

        [System.Xml.Serialization.XmlAttribute("СтоимУм")]
        public decimal Decrease { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool DecreaseSpecified { get; set; }
    }

    /// <summary>
    /// Сумма: увеличение или уменьшение.
    /// </summary>
    public class SummDifference
    {
        /// <summary>
        /// Both elements share the decimal type, which cannot tell them apart, so
        /// XmlChoiceIdentifier reads the name from ItemElementName. Item = 30m with ItemElementName
        /// = СумУвел writes &lt;СумУвел&gt;30&lt;/СумУвел&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElement("СумУвел", typeof(decimal))]
        [System.Xml.Serialization.XmlElement("СумУм", typeof(decimal))]
        [System.Xml.Serialization.XmlChoiceIdentifier("ItemElementName")]
        public decimal Item { get; set; }

        /// <summary>
        /// Left unset, this is СумУвел, the zero member, so a decrease must be marked explicitly.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ItemChoiceType ItemElementName { get; set; }
    }

    /// <summary>
    /// With no XmlEnum mapping, the member names double as element names. They must stay equal to
    /// the two names in SummDifference, or XmlSerializer rejects the type.
    /// </summary>
    [System.Xml.Serialization.XmlType(IncludeInSchema = false)]
    public enum ItemChoiceType
    {
        СумУвел,

        СумУм,
    }
}
