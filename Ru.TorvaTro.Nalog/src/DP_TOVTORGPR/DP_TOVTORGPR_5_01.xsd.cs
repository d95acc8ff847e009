/*
 * Holds the XML mappings of this goods-transfer form. The outer namespace has the shared format
 * version; v5_01 holds the form's codes, rates, address, organisation, signer, document-name and
 * goods-line types. Most string attributes go through a setter that passes the value, its XML
 * attribute name and length arguments to ValidationHelper, then keeps what it returns, so these
 * checks run both in code and when XmlSerializer fills an object from XML. Empty interfaces tag
 * which classes may fill each choice, and object-typed Item properties take their element name
 * from the runtime type.
 */
namespace Ru.TorvaTro.Nalog.DP_TOVTORGPR {
    using System.Xml.Serialization;

    /// <summary>ВерсФорм of both TORG-12 titles (DP_TOVTORGPR and DP_TOVTORGPOK).</summary>
    public enum FormatVersion {

        /// <summary>
        /// Unknown is the zero default and XmlSerializer ignores it, so only a version set to v5_01
        /// or v5_02 has XML text.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Unknown,

        [System.Xml.Serialization.XmlEnumAttribute("5.01")]
        v5_01,

        [System.Xml.Serialization.XmlEnumAttribute("5.02")]
        v5_02,
    }
}

namespace Ru.TorvaTro.Nalog.DP_TOVTORGPR.v5_01 {
    using System.Xml.Serialization;

    /// <summary>The forms an Address can hold (АдрРФ, АдрИнф, КодГАР).</summary>
    public interface IAddress {
    }

    /// <summary>The forms of ИдСв: СвФЛ, СвИП, СвОрг.</summary>
    public interface IIdentificationInformation {
    }

    /// <summary>The forms of СвОрг: СвЮЛ, ИнОрг.</summary>
    public interface IOrganizationInfo {
    }

    /// <summary>The forms of СвЛицОтпГруз: РабОргПрод, ИнЛицо.</summary>
    public interface IGoodsTransferPersonInfo {
    }

    /// <summary>The forms of ИнЛицо: ПредОргПер, ФЛ.</summary>
    public interface IOtherPerson {
        /// <summary>
        /// Only getters are declared, so code working through the interface can read the person's
        /// name and other info but never set them.
        /// </summary>
        Fio Fio { get; }
        string AnotherInfo { get; }
    }

    /// <summary>The forms of Подписант: ФЛ, ИП, ЮЛ.</summary>
    public interface ISignerInfo {
    }

    /// <summary>
    /// Unknown is ignored by XmlSerializer; the only readable text is "1175010".
    /// </summary>
    public enum Knd {

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Unknown,

        [System.Xml.Serialization.XmlEnumAttribute("1175010")]
        _1175010,
    }

    public enum TaxRate {

        [System.Xml.Serialization.XmlEnumAttribute("0%")]
        Item0,

        [System.Xml.Serialization.XmlEnumAttribute("10%")]
        Item10,

        [System.Xml.Serialization.XmlEnumAttribute("18%")]
        Item18,

        [System.Xml.Serialization.XmlEnumAttribute("20%")]
        Item20,

        /// <summary>
        /// Texts match exactly: here the fractional rates carry no percent sign, so "10/110%" does
        /// not read as Item10110.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("10/110")]
        Item10110,

        [System.Xml.Serialization.XmlEnumAttribute("18/118")]
        Item18118,

        [System.Xml.Serialization.XmlEnumAttribute("20/120")]
        Item20120,

        [System.Xml.Serialization.XmlEnumAttribute("без НДС")]
        безНДС,

        [System.Xml.Serialization.XmlEnumAttribute("НДС исчисляется налоговым агентом")]
        НДСисчисляетсяналоговымагентом,
    }

    public enum DomainOfAuthority {

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }

    /// <summary>
    /// Status texts run from "1" to "4", one more than DomainOfAuthority's.
    /// </summary>
    public enum SignerStatus {

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,

        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
    }

    /// <summary>
    /// Serialized under the type name АдрРФТип; each address part is a string attribute checked by
    /// its setter.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute("АдрРФТип")]
    public class RFAddress : IAddress {

        /// <summary>
        /// Backing fields let each setter run its check before storing, and the getters return them
        /// unchanged. An attribute absent from the XML never reaches a setter, so its field stays
        /// null.
        /// </summary>
        private string indexField;
        private string regionCodeField;
        private string districtField;
        private string cityField;
        private string localityField;
        private string streetField;
        private string houseField;
        private string buildingField;
        private string flatField;

        /// <summary>
        /// XmlSerializer fills attributes through these public setters, so ValidationHelper also
        /// runs while reading a document, not only when code assigns a value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("Индекс")]
        public string Index {
            get => indexField;
            // Passes the value, the attribute name, an exact length of 6 and a false flag, then
            // stores the helper's result rather than the raw value.
            set => indexField = ValidationHelper.ValidateLength(value, "Индекс", 6, false);
        }

        [System.Xml.Serialization.XmlAttributeAttribute("КодРегион")]
        public string RegionCode {
            get => regionCodeField;
            // Exact length 2 with the flag true, as on ИННЮЛ and НаимОрг; Индекс and the other
            // address parts pass false.
            set => regionCodeField = ValidationHelper.ValidateLength(value, "КодРегион", 2, true);
        }

        [System.Xml.Serialization.XmlAttributeAttribute("Район")]
        public string District {
            get => districtField;
            // The ranged variant, with bounds 1 and 50 and the flag false; Дом, Корпус and Кварт
            // pass 20 as the upper bound instead.
            set => districtField = ValidationHelper.ValidateMinMaxLength(value, "Район", 1, 50, false);
        }

        [System.Xml.Serialization.XmlAttributeAttribute("Город")]
        public string City {
            get => cityField;
            set => cityField = ValidationHelper.ValidateMinMaxLength(value, "Город", 1, 50, false);
        }

        [System.Xml.Serialization.XmlAttributeAttribute("НаселПункт")]
        public string Locality {
            get => localityField;
            set => localityField = ValidationHelper.ValidateMinMaxLength(value, "НаселПункт", 1, 50, false);
        }

        [System.Xml.Serialization.XmlAttributeAttribute("Улица")]
        public string Street {
            get => streetField;
            set => streetField = ValidationHelper.ValidateMinMaxLength(value, "Улица", 1, 50, false);
        }

        [System.Xml.Serialization.XmlAttributeAttribute("Дом")]
        public string House {
            get => houseField;
            set => houseField = ValidationHelper.ValidateMinMaxLength(value, "Дом", 1, 20, false);
        }

        [System.Xml.Serialization.XmlAttributeAttribute("Корпус")]
        public string Building {
            get => buildingField;
            set => buildingField = ValidationHelper.ValidateMinMaxLength(value, "Корпус", 1, 20, false);
        }

        [System.Xml.Serialization.XmlAttributeAttribute("Кварт")]
        public string Flat {
            get => flatField;
            set => flatField = ValidationHelper.ValidateMinMaxLength(value, "Кварт", 1, 20, false);
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class RussianOrganizationInfo : IOrganizationInfo {

        private string fullNameField;
        private string innField;
        private string kppField;

        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string FullName {
            get => fullNameField;
            // Bounds 1 and 1000 with the flag true, the same arguments SenderEdoOperatorInfo and
            // LegalEntityRepresentative pass for their НаимОрг.
            set => fullNameField = ValidationHelper.ValidateMinMaxLength(value, "НаимОрг", 1, 1000, true);
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string Inn {
            get => innField;
            // ИННЮЛ takes an exact length of 10 with the flag true, here and in the other two
            // classes that carry it.
            set => innField = ValidationHelper.ValidateLength(value, "ИННЮЛ", 10, true);
        }

        [System.Xml.Serialization.XmlAttributeAttribute("КПП")]
        public string Kpp {
            get => kppField;
            // КПП passes an exact length of 9 with the flag false, unlike ИННЮЛ beside it.
            set => kppField = ValidationHelper.ValidateLength(value, "КПП", 9, false);
        }
    }

    /// <summary>РабОргПрод: an employee of the seller who released the goods.</summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SellerOrganizationEmployee : IGoodsTransferPersonInfo {

        private string titleField;
        private string anotherInfoField;
        private string authorityBasisField;

        /// <summary>
        /// ФИО is a child element, and its setter runs no check, unlike the attributes below.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public Fio Fio { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("Должность")]
        public string Title {
            get => titleField;
            // Должность passes bounds 1 and 128 with the flag true. The signer's Должн passes 0 as
            // its lower bound instead.
            set => titleField = ValidationHelper.ValidateMinMaxLength(value, "Должность", 1, 128, true);
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвед")]
        public string AnotherInfo {
            get => anotherInfoField;
            set => anotherInfoField = ValidationHelper.ValidateMinMaxLength(value, "ИныеСвед", 1, 255, false);
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ОснПолн")]
        public string AuthorityBasis {
            get => authorityBasisField;
            set => authorityBasisField = ValidationHelper.ValidateMinMaxLength(value, "ОснПолн", 1, 120, false);
        }
    }

    /// <summary>ЮЛ of Подписант: a representative of a legal entity.</summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class LegalEntityRepresentative : ISignerInfo {

        private string innField;
        private string orgNameField;
        private string titleField;
        private string anotherInfoField;

        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public Fio Fio { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string Inn {
            get => innField;
            set => innField = ValidationHelper.ValidateLength(value, "ИННЮЛ", 10, true);
        }

        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string OrgName {
            get => orgNameField;
            set => orgNameField = ValidationHelper.ValidateMinMaxLength(value, "НаимОрг", 1, 1000, true);
        }

        [System.Xml.Serialization.XmlAttributeAttribute("Должн")]
        public string Title {
            get => titleField;
            // The only call here with a lower bound of 0; every other ranged check in this
            // namespace starts at 1, or 3 for ОКЕИ_Тов.
            set => titleField = ValidationHelper.ValidateMinMaxLength(value, "Должн", 0, 128, true);
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвед")]
        public string AnotherInfo {
            get => anotherInfoField;
            // ИныеСвед takes bounds 1 and 255 with the flag false, the same arguments as in
            // SellerOrganizationEmployee.
            set => anotherInfoField = ValidationHelper.ValidateMinMaxLength(value, "ИныеСвед", 1, 255, false);
        }
    }

    /// <summary>Подписант: the signer (ФЛ, ИП or ЮЛ) and the grounds of the signer's authority.</summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Signer {

        private string authorityBasisField;
        private string organizationAuthorityBasisField;

        /// <summary>
        /// The runtime type decides the element: IpInfo is written as ИП, FlInfo as ФЛ and
        /// LegalEntityRepresentative as ЮЛ, and reading yields one of those types. Item is typed
        /// object, so the compiler doesn't restrict it to ISignerInfo implementers.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ИП", typeof(IpInfo))]
        [System.Xml.Serialization.XmlElementAttribute("ФЛ", typeof(FlInfo))]
        [System.Xml.Serialization.XmlElementAttribute("ЮЛ", typeof(LegalEntityRepresentative))]
        public object Item { get; set; }

        /// <summary>
        /// Neither enum attribute has a Specified flag, so both are always written. Left unset,
        /// each writes "1" from its zero member Item1.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ОблПолн")]
        public DomainOfAuthority DomainOfAuthority { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("Статус")]
        public SignerStatus Status { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ОснПолн")]
        public string AuthorityBasis {
            get => authorityBasisField;
            // ОснПолн passes the flag true and ОснПолнОрг below passes false; both use bounds 1
            // and 255, where SellerOrganizationEmployee's ОснПолн uses 1 and 120.
            set => authorityBasisField = ValidationHelper.ValidateMinMaxLength(value, "ОснПолн", 1, 255, true);
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ОснПолнОрг")]
        public string OrganizationAuthorityBasis {
            get => organizationAuthorityBasisField;
            set => organizationAuthorityBasisField = ValidationHelper.ValidateMinMaxLength(value, "ОснПолнОрг", 1, 255, false);
        }
    }

    /// <summary>НаимДок.</summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PrimaryDocumentName {

        /// <summary>
        /// This default is set straight into the field, so it skips ValidationHelper. XmlSerializer
        /// builds the object with the parameterless constructor, so a document without ПоФактХЖ
        /// keeps this text, and writing a fresh object emits it.
        /// </summary>
        private string byEconomicLifeFactField = "Документ о передаче товара при торговых операциях";
        private string definedByOrganizationField;

        [System.Xml.Serialization.XmlAttributeAttribute("ПоФактХЖ")]
        public string ByEconomicLifeFact {
            get => byEconomicLifeFactField;
            set => byEconomicLifeFactField = ValidationHelper.ValidateMinMaxLength(value, "ПоФактХЖ", 1, 255, true);
        }

        [System.Xml.Serialization.XmlAttributeAttribute("НаимДокОпр")]
        public string DefinedByOrganization {
            get => definedByOrganizationField;
            // НаимДокОпр has no default, so it stays null until set and is left out of the XML
            // until then.
            set => definedByOrganizationField = ValidationHelper.ValidateMinMaxLength(value, "НаимДокОпр", 1, 255, true);
        }
    }

    /// <summary>СвОЭДОтпр.</summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SenderEdoOperatorInfo {

        private string orgNameField;
        private string innField;
        private string idField;

        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string OrgName {
            get => orgNameField;
            set => orgNameField = ValidationHelper.ValidateMinMaxLength(value, "НаимОрг", 1, 1000, true);
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string Inn {
            get => innField;
            set => innField = ValidationHelper.ValidateLength(value, "ИННЮЛ", 10, true);
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ИдЭДО")]
        public string Id {
            get => idField;
            // ИдЭДО passes an exact length of 3 with the flag true.
            set => idField = ValidationHelper.ValidateLength(value, "ИдЭДО", 3, true);
        }
    }

    /// <summary>ТекстИнфТип.</summary>
    [System.Xml.Serialization.XmlTypeAttribute("ТекстИнфТип")]
    public class TextInfo {

        private string idField;
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute("Идентиф")]
        public string Id {
            get => idField;
            // Идентиф takes bounds 1 and 50, and Значен below takes 1 and 2000, both with the flag
            // true.
            set => idField = ValidationHelper.ValidateMinMaxLength(value, "Идентиф", 1, 50, true);
        }

        [System.Xml.Serialization.XmlAttributeAttribute("Значен")]
        public string Value {
            get => valueField;
            set => valueField = ValidationHelper.ValidateMinMaxLength(value, "Значен", 1, 2000, true);
        }
    }

    /// <summary>СвТовТип: one goods line.</summary>
    [System.Xml.Serialization.XmlTypeAttribute("СвТовТип")]
    public class ProductInfo {

        private string nameField;
        private string unitNameField;
        private string okeiField;

        /// <summary>
        /// Each TextInfo becomes its own ИнфПолФХЖ2 element; a null array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ИнфПолФХЖ2")]
        public TextInfo[] EconomicLifeFact2InformationField { get; set; }

        /// <summary>
        /// DataType integer makes XmlSerializer treat the string as an xs:integer, so any number of
        /// digits fits; the class itself runs no check on the text, and КолМест below works the
        /// same way.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("НомТов", DataType="integer")]
        public string Number { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("НаимТов")]
        public string Name {
            get => nameField;
            // НаимТов passes bounds 1 and 1000 with the flag false, where НаимЕдИзм below passes
            // true.
            set => nameField = ValidationHelper.ValidateMinMaxLength(value, "НаимТов", 1, 1000, false);
        }

        /// <summary>
        /// These four attributes are plain strings with no check; null ones are omitted.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ХарактерТов")]
        public string Characteristic { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("СортТов")]
        public string Sort { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("АртикулТов")]
        public string Article { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("КодТов")]
        public string Code { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("НаимЕдИзм")]
        public string UnitName {
            get => unitNameField;
            set => unitNameField = ValidationHelper.ValidateMinMaxLength(value, "НаимЕдИзм", 1, 1000, true);
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ОКЕИ_Тов")]
        public string Okei {
            get => okeiField;
            // The only lower bound of 3: ОКЕИ_Тов passes bounds 3 and 4, so a three- or
            // four-character code fits.
            set => okeiField = ValidationHelper.ValidateMinMaxLength(value, "ОКЕИ_Тов", 3, 4, true);
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ВидУпак")]
        public string PackageKind { get; set; }

        /// <summary>
        /// XmlSerializer writes Место only while CountInPlaceSpecified is true, and sets the flag
        /// when reading it. The same pairing guards Брутто, НадлОтп, Цена, СтБезНДС, НалСт, СумНДС
        /// and СтУчНДС.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("Место")]
        public decimal CountInPlace { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CountInPlaceSpecified { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("КолМест", DataType="integer")]
        public string PlacesNumber { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("Брутто")]
        public decimal GrossWeight { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GrossWeightSpecified { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("НадлОтп")]
        public decimal ToRelease { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ToReleaseSpecified { get; set; }

        /// <summary>
        /// НеттоПередано has no Specified flag, so it is always written, as 0 when never set.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("НеттоПередано")]
        public decimal NetTransferred { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("Цена")]
        public decimal Price { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceSpecified { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("СтБезНДС")]
        public decimal CostWithoutVAT { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CostWithoutVATSpecified { get; set; }

        /// <summary>
        /// With TaxRateSpecified false, НалСт is left out; once flagged, an unset rate holds Item0
        /// and writes "0%".
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("НалСт")]
        public TaxRate TaxRate { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxRateSpecified { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("СумНДС")]
        public decimal VATAmount { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VATAmountSpecified { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("СтУчНДС")]
        public decimal CostWithVAT { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CostWithVATSpecified { get; set; }

        /// <summary>
        /// Account attributes are free strings with no checks; null leaves them out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("КорСчДебет")]
        public string DebitAccount { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("КорСчКредит")]
        public string CreditAccount { get; set; }
    }
}
