namespace Ru.TorvaTro.Nalog.ON_AKTREZRABZ.V1_00 {
    using System.Xml.Serialization;

    /// <summary>ИдРеквДокТип of the customer's file: ТипИдДок is this format's TypicalFeaturesOfDoc.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DocumentIdentifyingFeatures {

        private TypicalFeaturesOfDoc _typicalFeaturesOfDoc;

        private Ru.TorvaTro.Nalog.ON_AKTREZRABP.V1_00.AdditionalFieldForStructuredInfo _additionalFieldForStructuredInfo;

        [System.Xml.Serialization.XmlElementAttribute("ТипИдДок")]
        public TypicalFeaturesOfDoc TypicalFeaturesOfDoc {
            get {
                return this._typicalFeaturesOfDoc;
            }
            set {
                this._typicalFeaturesOfDoc = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ДопПолеСтрИнф")]
        public Ru.TorvaTro.Nalog.ON_AKTREZRABP.V1_00.AdditionalFieldForStructuredInfo AdditionalFieldForStructuredInfo {
            get {
                return this._additionalFieldForStructuredInfo;
            }
            set {
                this._additionalFieldForStructuredInfo = value;
            }
        }
    }
}

namespace Ru.TorvaTro.Nalog.ON_AKTREZRABZ.V1_00.Enums {
    using System.Xml.Serialization;

    public enum ActionCode {

        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,

        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
    }

    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemChoiceType1 {

        ДатаОтказПрин,

        ДатаПрин,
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

    public enum ФайлДокументСодФХЖ4СвПриемИтогУмСтоимДогОтсСумНДС {

        [System.Xml.Serialization.XmlEnumAttribute("-")]
        Item,
    }
}
