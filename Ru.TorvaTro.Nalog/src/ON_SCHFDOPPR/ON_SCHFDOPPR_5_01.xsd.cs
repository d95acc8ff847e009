/*
 * Fixes, for XmlSerializer, the exact text allowed in the enumerated values of the 5.01
 * ON_SCHFDOPPR format. Each XmlEnum string is both what is written for a member and what must
 * appear on read; a member without XmlEnum is written under its own name. Input text that matches
 * no member makes deserialization throw InvalidOperationException.
 */
namespace Ru.TorvaTro.Nalog.ON_SCHFDOPPR {
    using System.Xml.Serialization;

    /// <summary>
    /// ВерсФорм of ON_SCHFDOPPR_5_01; in this namespace it takes precedence over System.Version.
    /// </summary>
    public enum Version {

        [System.Xml.Serialization.XmlEnumAttribute("5.01")]
        Item501,
    }

    public enum KND {

        /// <summary>
        /// This is the sole allowed value, and as member zero it is also what an unset KND field
        /// holds.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("1115125")]
        Item1115125,
    }

    /// <summary>
    /// These members have no XmlEnum, so the text is the member name itself (СЧФ, СЧФДОП or ДОП),
    /// and an unset field gives СЧФ.
    /// </summary>
    public enum DocFunction {

        СЧФ,

        СЧФДОП,

        ДОП,
    }

    public enum ConsignorSame {

        [System.Xml.Serialization.XmlEnumAttribute("он же")]
        онже,
    }

    public enum SummWithoutExcise {

        [System.Xml.Serialization.XmlEnumAttribute("без акциза")]
        безакциза,
    }

    public enum SummWithoutNDS {

        [System.Xml.Serialization.XmlEnumAttribute("без НДС")]
        безНДС,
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
        /// The member names drop the numerator: Item110 is read and written as 10/110, Item118 as
        /// 18/118 and Item120 as 20/120.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("10/110")]
        Item110,

        [System.Xml.Serialization.XmlEnumAttribute("18/118")]
        Item118,

        [System.Xml.Serialization.XmlEnumAttribute("20/120")]
        Item120,

        /// <summary>
        /// This has the same text as SummWithoutNDS.безНДС, but it is a separate type, so the two
        /// values are not interchangeable in a property.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("без НДС")]
        WithoutNDS,

        [System.Xml.Serialization.XmlEnumAttribute("НДС исчисляется налоговым агентом")]
        NDSCounterAgent,
    }

    public enum GoodType {

        /// <summary>
        /// Values are the digits 1 to 5 as text; DomainOfAutorization (0 to 3) and SignerStatus (1
        /// to 4) follow the same pattern.
        /// </summary>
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

    public enum DomainOfAutorization {

        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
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
