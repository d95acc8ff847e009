/*
 * Defines XML-serializable classes for the two titles of an act of completed work: the executor's
 * file and the customer's file. Both are written under the root element Файл and differ only in
 * their Документ type. The customer's part points back at the executor's act by its file id, date
 * and time, and by the act number and date. It then records who accepted the act and any claims.
 * Shared building blocks for parties, addresses, contacts and bank details follow. All values are
 * plain strings that the caller must format, and none of these properties checks what it is given.
 */
namespace Ru.TorvaTro.Nalog.DP_AKTPRM {
    using System.Xml.Serialization;
    using Ru.TorvaTro.Nalog.DP_AKTPRM.v5_01;

    /// <summary>
    /// Файл акта о выполнении работ (оказании услуг), титул исполнителя (DP_IAKTPRM, КНД 1175006).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Файл", Namespace="", IsNullable=false)]
    public class DP_IAKTPRM_v5_01 {

        [System.Xml.Serialization.XmlElementAttribute("СвУчДокОбор")]
        public EdoMembersInfo EdoMembersInfo { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Документ")]
        public Document_I Document { get; set; }

        /// <summary>
        /// Stored exactly as given; nothing here derives it from the other fields.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайл")]
        public string IdFile { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ВерсПрог")]
        public string ProgramVersion { get; set; }

        /// <summary>
        /// Starts as Item501 on every new instance, so callers need not set the format version.
        /// Deserialization overwrites it with the value in the file.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ВерсФорм")]
        public FormatVersion FormatVersion { get; set; } = FormatVersion.Item501;
    }

    /// <summary>
    /// Файл акта о выполнении работ (оказании услуг), титул заказчика (DP_ZAKTPRM, КНД 1175007).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Файл", Namespace="", IsNullable=false)]
    public class DP_ZAKTPRM_v5_01 {

        [System.Xml.Serialization.XmlElementAttribute("СвУчДокОбор")]
        public EdoMembersInfo EdoMembersInfo { get; set; }

        /// <summary>
        /// Same layout as the executor's root, except that Документ holds the customer-side
        /// document type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Документ")]
        public Document_Z Document { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайл")]
        public string IdFile { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ВерсПрог")]
        public string ProgramVersion { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ВерсФорм")]
        public FormatVersion FormatVersion { get; set; } = FormatVersion.Item501;
    }
}

namespace Ru.TorvaTro.Nalog.DP_AKTPRM.v5_01 {
    using System.Xml.Serialization;

    /// <summary>СвАктИ of the executor's title.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class AktInfo_I {

        [System.Xml.Serialization.XmlElementAttribute("Заголовок")]
        public string Title { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Исполнитель")]
        public EdoMemberInfo Executor { get; set; }

        /// <summary>
        /// Written as a series of ОписРабот elements, one per array item with no wrapper element,
        /// because XmlElement on an array flattens it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ОписРабот")]
        public WorkInfo[] WorkInfo { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Сдал")]
        public HandOver HandOver { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ИнфПол")]
        public InfoField InfoField { get; set; }

        /// <summary>
        /// A new act starts with FirstDocName.Akt; reading a file replaces it with the document's
        /// value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимПервДок")]
        public FirstDocName FirstDocName { get; set; } = FirstDocName.Akt;

        /// <summary>
        /// Uses the same НомАкт and ДатаАкт attribute names as AktNumber, the element the customer
        /// title uses to name the act it answers.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("НомАкт")]
        public string Number { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ДатаАкт")]
        public string Date { get; set; }
    }

    /// <summary>СвАктЗ of the customer's title: which executor's act is accepted, and by whom.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class AktInfo_Z {

        /// <summary>
        /// AktFileId and AktNumber together identify the executor's act being answered. The first
        /// does it by file id and sending date and time, the second by the act's own number and
        /// date.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ИдАктИ")]
        public AktFileId AktFileId { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("СвАктИ")]
        public AktNumber AktNumber { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Принял")]
        public Acceptor Acceptor { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ИнфПол")]
        public InfoField InfoField { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("НаимПервДок")]
        public FirstDocName FirstDocName { get; set; } = FirstDocName.Akt;
    }

    /// <summary>ИдАктИ: the executor's file the customer's title answers.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class AktFileId {

        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайлАктИ")]
        public string FileId { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ДатаДокАктИ")]
        public string Date { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ВремДокАктИ")]
        public string Time { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class AktNumber {

        [System.Xml.Serialization.XmlAttributeAttribute("НомАкт")]
        public string Number { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ДатаАкт")]
        public string Date { get; set; }
    }

    /// <summary>Принял.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Acceptor {

        [System.Xml.Serialization.XmlElementAttribute("ПодписьЗаказ")]
        public AcceptorSignature AcceptorSignature { get; set; }

        /// <summary>
        /// The customer's warrant reuses the ExecutorWarrant type, under the element name
        /// ДоверенЗаказ.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ДоверенЗаказ")]
        public ExecutorWarrant AcceptorWarrant { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ДатаЗаказ")]
        public string Date { get; set; }

        /// <summary>
        /// Claims is free text; a null value leaves the Претенз attribute out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("Претенз")]
        public string Claims { get; set; }
    }

    /// <summary>ПодписьЗаказ (ДолжЛицоТип, as ExecutorSignature).</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class AcceptorSignature {

        [System.Xml.Serialization.XmlAttributeAttribute("Должность")]
        public string Title { get; set; }

        /// <summary>
        /// PersonName checks its own parts on set, so a bad name fails while this element is being
        /// read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public Ru.TorvaTro.Nalog.Common.PersonName PersonName { get; set; }
    }

    /// <summary>
    /// Empty base class, so that one property can hold any kind of party; CompanyInfo below is one
    /// such kind.
    /// </summary>
    public abstract class AbstractContragentInfo {
    }

    /// <summary>
    /// Empty base class with no members; derived types supply all content.
    /// </summary>
    public abstract class AbstractSigner {
    }

    /// <summary>СвЮЛ.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class CompanyInfo : AbstractContragentInfo {

        /// <summary>
        /// The legal entity's attributes. Inn, Kpp and Okopf are kept as text, so leading zeros
        /// survive and no length rule is applied.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string OrgName { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string Inn { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("КПП")]
        public string Kpp { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ОКОПФ")]
        public string Okopf { get; set; }
    }

    /// <summary>АдресТип: structured Russian address, free text, or a foreign address.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Address {

        /// <summary>
        /// Three alternative forms of address. Each member is written as its own element when it is
        /// non-null, so which form appears depends only on which members are filled.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("АдрРФ")]
        public AddressRu AddressRu { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("АдрТекст")]
        public string AddressText { get; set; }

        /// <summary>
        /// The foreign form keeps its text in an АдрТекст attribute, while AddressText above is an
        /// element with the same name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("АдрИно")]
        public AddressForeign AddressForeign { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class AddressRu {

        /// <summary>
        /// Every part of a Russian address is an optional string; codes such as Индекс and
        /// КодРегион are kept as text.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("Индекс")]
        public string Index { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("КодРегион")]
        public string RegionCode { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("Район")]
        public string District { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("Город")]
        public string City { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("НаселПункт")]
        public string NaselPunkt { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("Улица")]
        public string Street { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("Дом")]
        public string House { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("Корпус")]
        public string Korpus { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("Кварт")]
        public string FlatNumber { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class AddressForeign {

        /// <summary>
        /// The country code is a text attribute, so any leading zeros are kept.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("КодСтр")]
        public string CountryCode { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("АдрТекст")]
        public string Value { get; set; }
    }

    /// <summary>Контакт.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ContactInfo {

        /// <summary>
        /// Phone and fax are free text; a null value is left out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("Тлф")]
        public string Phone { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("Факс")]
        public string Fax { get; set; }
    }

    /// <summary>БанкРекв.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class BankDetail {

        [System.Xml.Serialization.XmlElementAttribute("СвБанк")]
        public BankInfo BankInfo { get; set; }

        /// <summary>
        /// The account number is kept as text, so its full digit string passes through unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("НомерСчета")]
        public string AccountNumber { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class BankInfo {

        [System.Xml.Serialization.XmlAttributeAttribute("НаимБанк")]
        public string BankName { get; set; }

        /// <summary>
        /// The BIC is text, so leading zeros are kept.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("БИК")]
        public string Bic { get; set; }
    }
}
