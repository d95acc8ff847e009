/*
 * Enumerations for the contract document format. Each member is tied through XmlEnum to the exact
 * text XmlSerializer reads and writes, so member names never appear in the XML. Matching is exact:
 * a value in a file that equals no XmlEnum string makes deserialization fail.
 */
namespace Ru.TorvaTro.Nalog.ON_DOGDOC.V1_01 {
    using System.Xml.Serialization;

    public enum FormatVersion {

        [System.Xml.Serialization.XmlEnumAttribute("1.01")]
        Item101,
    }

    /// <summary>ПризнПрил: 0 — the file has no attachments, 1 — it has.</summary>
    public enum AdditionalFilesSign {

        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }

    /// <summary>ВидСдел of ПредметДок.</summary>
    public enum DealType {

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }

    /// <summary>ВидКод of МуниципРайон and ГородСелПоселен (address by ФИАС/ГАР).</summary>
    public enum KindCode {

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,

        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
    }

    /// <summary>ПрПред: 1 — goods, 2 — work, 3 — service, 4 — property rights, 5 — other.</summary>
    public enum SignOfSubjectInContract {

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

    /// <summary>
    /// Input must match the text exactly, including the percent sign and spaces, so "20" or "20 %"
    /// is rejected. The Cyrillic member names are only identifiers.
    /// </summary>
    public enum TaxRate {

        [System.Xml.Serialization.XmlEnumAttribute("0%")]
        Item0,

        [System.Xml.Serialization.XmlEnumAttribute("10%")]
        Item10,

        [System.Xml.Serialization.XmlEnumAttribute("20%")]
        Item20,

        [System.Xml.Serialization.XmlEnumAttribute("без НДС")]
        безНДС,

        [System.Xml.Serialization.XmlEnumAttribute("НДС исчисляется налоговым агентом")]
        НДСисчисляетсяналоговымагентом,
    }

    public enum SumTypeWithoutNDS {

        [System.Xml.Serialization.XmlEnumAttribute("без НДС")]
        безНДС,
    }

    /// <summary>
    /// Single-member marker used by ExciseAmount.Item. Storing this value writes a БезАкциз element
    /// with the text "без акциза", while storing a decimal writes СумАкциз instead.
    /// </summary>
    public enum SumTypeWithoutExcise {

        [System.Xml.Serialization.XmlEnumAttribute("без акциза")]
        безакциза,
    }
}
