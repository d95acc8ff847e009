/*
 * Maps, for XmlSerializer, who took delivery of goods and when, plus the identifiers and
 * signatures of the seller's file being answered. The receiver sits in nested object-typed Item
 * properties whose runtime type selects the element name, so building the tree means choosing a
 * concrete type at each level. Dates and times are plain strings, written as given with no checks
 * here.
 */
namespace Ru.TorvaTro.Nalog.DP_TOVTORGPOK {
    using System.Xml.Serialization;

    public enum Knd {

        /// <summary>
        /// Unknown is the zero default and XmlSerializer ignores it; only _1175011 maps to text, so
        /// a value never set has no XML form.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Unknown,

        [System.Xml.Serialization.XmlEnumAttribute("1175011")]
        _1175011,
    }

    /// <summary>ИдДокПТПр: the seller's file this buyer's title answers, with its signatures.</summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class GoodsTransferDocumentIdSellerInfo {

        /// <summary>
        /// Each array entry becomes its own ЭП element, in order; a null array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ЭП")]
        public string[] Signatures { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайлИнфПр")]
        public string FileId { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ДатаФайлИнфПр")]
        public string FileDate { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ВремФайлИнфПр")]
        public string FileTime { get; set; }
    }

    /// <summary>ГрузПолучил.</summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class CargoReceived {

        [System.Xml.Serialization.XmlElementAttribute("СвЛицПолГруз")]
        public CargoReceiverInfo CargoReceiverInfo { get; set; }

        /// <summary>
        /// Both attributes are unchecked strings; null ones are left out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("СодОпер")]
        public string OperationContent { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ДатаПолуч")]
        public string ReceiptDate { get; set; }
    }

    /// <summary>СвЛицПолГруз: a buyer's employee (РабОргПок) or another person (ИнЛицо).</summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class CargoReceiverInfo {

        /// <summary>
        /// The runtime type picks the element: an OtherReceiver is written as ИнЛицо and a
        /// BuyerOrganizationEmployee as РабОргПок. Reading sets Item to the matching type, so
        /// callers must type-test it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ИнЛицо", typeof(OtherReceiver))]
        [System.Xml.Serialization.XmlElementAttribute("РабОргПок", typeof(BuyerOrganizationEmployee))]
        public object Item { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class BuyerOrganizationEmployee {

        /// <summary>
        /// ФИО is a child element, unlike the other fields, which are attributes of РабОргПок.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public Fio Fio { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("Должность")]
        public string Title { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвед")]
        public string OtherInfo { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ОснПолн")]
        public string AuthorityBasis { get; set; }
    }

    /// <summary>ИнЛицо: a representative of an organisation (ПредОргПол) or a person (ФЛ).</summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class OtherReceiver {

        /// <summary>
        /// Same pattern one level down: ReceivingOrganizationRepresentative becomes ПредОргПол and
        /// Fl becomes ФЛ.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ПредОргПол", typeof(ReceivingOrganizationRepresentative))]
        [System.Xml.Serialization.XmlElementAttribute("ФЛ", typeof(Fl))]
        public object Item { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ReceivingOrganizationRepresentative {

        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public Fio Fio { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("Должность")]
        public string Title { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвед")]
        public string OtherInfo { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("НаимОргПол")]
        public string OrganizationName { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ОснДоверОргПол")]
        public string OrganizationGrounds { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("ОснПолнПредПол")]
        public string RepresentativeGrounds { get; set; }
    }
}
