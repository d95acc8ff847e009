/*
 * Enums for the ON_NSCHFDOPPR 5.01 seller file, mapping C# members to the text that XmlSerializer
 * writes into attributes and elements. Most members carry XmlEnumAttribute, so the member name and
 * the written text differ: TaxRate.Item110 writes "10/110", and SummWithoutExcise.Item0 writes
 * "без акциза". Members of DocFunction and ItemsChoiceType have no attribute and are written by
 * name, for example СЧФДОП. Text that matches no member makes reading fail.
 */
namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_01 {
    using System.Xml.Serialization;

    public enum Version {

        [System.Xml.Serialization.XmlEnumAttribute("5.01")]
        Item501,
    }

    public enum KND {

        [System.Xml.Serialization.XmlEnumAttribute("1115131")]
        Item1115131,
    }

    /// <summary>
    /// DocFunction here has five members, while the 5.02 DocFunction has no СвРК or СвЗК. Those two
    /// values therefore cannot be carried into a 5.02 document through these enums.
    /// </summary>
    public enum DocFunction {

        СЧФ,

        СЧФДОП,

        ДОП,

        СвРК,

        СвЗК,
    }

    /// <summary>
    /// Прочерк: the value "-" written where a field has no value.
    /// </summary>
    public enum DefType {

        [System.Xml.Serialization.XmlEnumAttribute("-")]
        Item,
    }

    public enum ConsignorSame {

        [System.Xml.Serialization.XmlEnumAttribute("он же")]
        онже,
    }

    public enum SummWithoutExcise {

        [System.Xml.Serialization.XmlEnumAttribute("без акциза")]
        Item0,
    }

    public enum SummWithoutNDS {

        [System.Xml.Serialization.XmlEnumAttribute("без НДС")]
        безНДС,
    }

    /// <summary>
    /// A rate that an incoming file uses but this list lacks makes reading fail. For example, "5%"
    /// exists in the 5.02 TaxRate but not here.
    /// </summary>
    public enum TaxRate {

        [System.Xml.Serialization.XmlEnumAttribute("0%")]
        Item0,

        [System.Xml.Serialization.XmlEnumAttribute("10%")]
        Item10,

        [System.Xml.Serialization.XmlEnumAttribute("18%")]
        Item18,

        [System.Xml.Serialization.XmlEnumAttribute("20%")]
        Item20,

        [System.Xml.Serialization.XmlEnumAttribute("10/110")]
        Item110,

        [System.Xml.Serialization.XmlEnumAttribute("18/118")]
        Item118,

        [System.Xml.Serialization.XmlEnumAttribute("20/120")]
        Item120,

        [System.Xml.Serialization.XmlEnumAttribute("без НДС")]
        Item999,

        [System.Xml.Serialization.XmlEnumAttribute("НДС исчисляется налоговым агентом")]
        NACLAC,
    }

    public enum GoodType {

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

    public enum ReasonCreateDocument {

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
    /// Kept out of exported schemas. Its names КИЗ and НомУпак are element names rather than codes,
    /// so they must match the XML spelling exactly.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemsChoiceType {

        КИЗ,

        НомУпак,
    }

    /// <summary>
    /// DomainOfAutorization here runs from "0" to "6", wider than the "1" to "3" of the
    /// ON_NSCHFDOPPOK 5.01 enum of the same name. The two are separate types, and one does not
    /// convert to the other.
    /// </summary>
    public enum DomainOfAutorization {

        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,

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
}
