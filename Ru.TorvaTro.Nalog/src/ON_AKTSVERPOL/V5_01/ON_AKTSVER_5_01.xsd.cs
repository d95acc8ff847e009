/*
 * Declares the serialization model for two related act formats, each in its own namespace. Both
 * namespaces hold closed enums whose members map through XmlEnum to the exact attribute text, and
 * the second namespace adds the participant, organisation, signer and power-of-attorney classes.
 * XmlSerializer builds the XML tree from how these classes nest: each non-null object property
 * becomes a child element and each set scalar becomes an attribute. Enum members carry only a
 * position, so the XmlEnum string, not the member name, is what reaches the file, and reading
 * attribute text that matches no XmlEnum value makes deserialization fail.
 */
namespace Ru.TorvaTro.Nalog.ON_AKTSVERPOL.V5_01 {
    using System.Xml.Serialization;

    /// <summary>
    /// As the only member, it means an attribute of this type can only be written as "5.01". Input
    /// carrying any other version text is rejected when read.
    /// </summary>
    public enum FormatVersion {

        [System.Xml.Serialization.XmlEnumAttribute("5.01")]
        Item501,
    }

    /// <summary>
    /// The only value is written verbatim as "1110333". The enum with the same name further down
    /// holds a different code, so each namespace's model writes its own.
    /// </summary>
    public enum Knd {

        [System.Xml.Serialization.XmlEnumAttribute("1110333")]
        Item1110333,
    }

    /// <summary>ПризнРазн: 1 — no disagreement, 2 — there are disagreements.</summary>
    public enum DisagreementFlag {

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }

    /// <summary>
    /// The status and type enums are repeated in each namespace, so each is a distinct CLR type
    /// even with identical members. A value from one namespace cannot be assigned to a property of
    /// the other without a cast.
    /// </summary>
    public enum SignerStatus {

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }

    public enum SignerType {

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }
}

namespace Ru.TorvaTro.Nalog.ON_AKTSVEROTP.V5_01 {
    using System.Xml.Serialization;

    public enum FormatVersion {

        [System.Xml.Serialization.XmlEnumAttribute("5.01")]
        Item501,
    }

    public enum Knd {

        [System.Xml.Serialization.XmlEnumAttribute("1110332")]
        Item1110332,
    }

    public enum SignerStatus {

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }

    public enum SignerType {

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }

    /// <summary>УчастникТип: the sender (СвОтпр) or the recipient (СвПол) of the act.</summary>
    [System.Xml.Serialization.XmlTypeAttribute("УчастникТип")]
    public partial class Participant {

        /// <summary>
        /// Written as the child elements ИдСв and Контакт when non-null; a null property leaves its
        /// element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ИдСв")]
        public IdentityInfo IdentityInfo { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Контакт")]
        public Contact Contact { get; set; }

        /// <summary>
        /// The four string properties become attributes, and XmlSerializer omits any attribute
        /// whose value is null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ОКПО")]
        public string Okpo { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("СтруктПодр")]
        public string StructuralDivision { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ИнфДляУчаст")]
        public string InformationForParticipant { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("КраткНазв")]
        public string ShortName { get; set; }
    }

    /// <summary>СвЮЛУч: an organisation registered with the tax authorities.</summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ULTaxRegistered {

        /// <summary>
        /// Anonymous in the schema, so its element name comes from the property that holds it. All
        /// four identifiers are plain strings, so nothing here checks their length or digits.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string OrgName { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string Inn { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("КПП")]
        public string Kpp { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ОГРН")]
        public string Ogrn { get; set; }
    }

    /// <summary>Подписант of the sender's file.</summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class Signer {

        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public Fio FIO { get; set; }

        /// <summary>
        /// СвДовер and СвДоверБум are separate optional elements. Each is written whenever its
        /// property is non-null, and nothing in this class stops both from being set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("СвДовер")]
        public PowerOfAttorneyInfo Info { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("СвДоверБум")]
        public PowerOfAttorneyPaper WarrantPaper { get; set; }

        /// <summary>
        /// An enum attribute cannot be null, so SignerStatusSpecified decides whether СтатПодп is
        /// written. For example, SignerStatus = Item2 with the flag false writes nothing, while
        /// with the flag true it writes СтатПодп="2". When reading, the serializer sets the flag to
        /// true if the attribute is present.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("СтатПодп")]
        public SignerStatus SignerStatus { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignerStatusSpecified { get; set; }

        /// <summary>
        /// ТипПодпис is paired with SignerTypeSpecified in the same way: if the flag is left false,
        /// the attribute is dropped even though SignerType holds a value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ТипПодпис")]
        public SignerType SignerType { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignerTypeSpecified { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ИдСистХран")]
        public string Id { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("Должн")]
        public string Title { get; set; }
    }

    /// <summary>СвДовер.</summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class PowerOfAttorneyInfo {

        [System.Xml.Serialization.XmlAttributeAttribute("НомДовер")]
        public string Number { get; set; }

        /// <summary>
        /// The dates are stored as strings and written exactly as given, so formatting them to the
        /// schema's pattern is left to the caller.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаНач")]
        public string StartDate { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ВнНомДовер")]
        public string InternalNumber { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ДатаВнРегДовер")]
        public string InternalDate { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("СведСистОтм")]
        public string RejectSystemInfo { get; set; }
    }

    /// <summary>СвДоверБум.</summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class PowerOfAttorneyPaper {

        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public Fio FIO { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ДатаДовер")]
        public string Date { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ВнНомДовер")]
        public string InternalNumber { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("СвИдДовер")]
        public string Info { get; set; }
    }
}
