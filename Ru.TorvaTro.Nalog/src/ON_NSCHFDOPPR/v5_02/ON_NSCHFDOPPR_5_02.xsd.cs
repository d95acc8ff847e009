/*
 * Enums for the ON_NSCHFDOPPR 5.02 seller file. Each one restricts an attribute or element to a
 * fixed set of texts: members with XmlEnumAttribute write the quoted code, and the others write
 * their own names. The types share names with those in v5_01 but live in v5_02, so code that fills
 * a 5.02 document must use these and not the 5.01 ones. Reading text that matches no member fails.
 */
namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_02 {
    using System.Xml.Serialization;

    public enum Version {

        [System.Xml.Serialization.XmlEnumAttribute("5.02")]
        Item502,
    }

    public enum KND {

        [System.Xml.Serialization.XmlEnumAttribute("1115131")]
        Item1115131,
    }

    public enum DocFunction {

        СЧФ,

        СЧФДОП,

        ДОП,
    }

    public enum ConsignorSame {

        [System.Xml.Serialization.XmlEnumAttribute("он же")]
        онже,
    }

    /// <summary>
    /// WithoutDocBase has a single member that writes "1". An entry of this type in Shipment.Items
    /// is written as a БезДокОснПер element, which marks a transfer with no base document.
    /// </summary>
    public enum WithoutDocBase {

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }

    /// <summary>
    /// Here the member is named безакциза, while the 5.01 enum calls the same text Item0. Code
    /// moved between versions must switch to the new name.
    /// </summary>
    public enum SummWithoutExcise {

        [System.Xml.Serialization.XmlEnumAttribute("без акциза")]
        безакциза,
    }

    public enum SummWithoutNDS {

        [System.Xml.Serialization.XmlEnumAttribute("без НДС")]
        безНДС,
    }

    /// <summary>
    /// Compared with 5.01, this adds 5% and 7% together with their 5/105 and 7/107 forms, and
    /// renames members. For example, "10/110" is Item10110 here but Item110 in 5.01.
    /// </summary>
    public enum TaxRate {

        [System.Xml.Serialization.XmlEnumAttribute("0%")]
        Item0,

        [System.Xml.Serialization.XmlEnumAttribute("5%")]
        Item5,

        [System.Xml.Serialization.XmlEnumAttribute("7%")]
        Item7,

        [System.Xml.Serialization.XmlEnumAttribute("10%")]
        Item10,

        [System.Xml.Serialization.XmlEnumAttribute("18%")]
        Item18,

        [System.Xml.Serialization.XmlEnumAttribute("20%")]
        Item20,

        [System.Xml.Serialization.XmlEnumAttribute("5/105")]
        Item5105,

        [System.Xml.Serialization.XmlEnumAttribute("7/107")]
        Item7107,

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

    public enum SignOfUnit {

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,

        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,

        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
    }

    public enum SpecialCircumstances {

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,

        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,

        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,

        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
    }

    public enum StatusFL {

        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }

    public enum ForeignStatus {

        ИО,

        ИГ,
    }

    /// <summary>
    /// ItemChoiceType and IdentityGoodsChoiceType are kept out of exported schemas. Their member
    /// names spell element names, so each must match its XML element exactly.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemChoiceType {

        ДаннИно,

        ИННФЛ,

        ИННЮЛ,

        НаимОИВ,
    }

    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum IdentityGoodsChoiceType {

        КИЗ,

        НомУпак,
    }

    public enum SignerType {

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }

    /// <summary>
    /// A Signer's WarrantConfirmationType has no Specified flag, so it is always written. Left
    /// unset, it writes "1" from Item1.
    /// </summary>
    public enum WarrantConfirmationType {

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,

        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,

        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,

        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
    }
}
