/*
 * Holds the extra attributes and child elements of a transaction block for XmlSerializer: three
 * optional child elements plus string, decimal and enum attributes. Null references and null
 * strings are left out of the output. The decimal rate and the enum reason are written only
 * through their Specified flags.
 */
namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_01
{
    public class AdditionalInfoAboutAction
    {
        [System.Xml.Serialization.XmlElement("ИнфПродГосЗакКазн")]
        public SellerInfoAboutGos SellerInfoAboutGos { get; set; }

        [System.Xml.Serialization.XmlElement("СвФактор")]
        public EdoMemeberInfo FactorInfo { get; set; }

        [System.Xml.Serialization.XmlElement("ОснУстДенТреб")]
        public BaseDocument BaseDocument { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИдГосКон")]
        public string IdGosContract { get; set; }

        [System.Xml.Serialization.XmlAttribute("НаимОКВ")]
        public string OKV { get; set; }

        /// <summary>
        /// The rate is written only when CurrenciesSpecified is set.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("КурсВал")]
        public decimal Currencies { get; set; }

        /// <summary>
        /// When reading, the serializer sets this flag if КурсВал was present, so a 0 rate with the
        /// flag false means no rate was sent.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool CurrenciesSpecified { get; set; }

        /// <summary>
        /// The reason is written only when ReasonCreateDocumentSpecified is set.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("ОбстФормСЧФ")]
        public ReasonCreateDocument ReasonCreateDocument { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool ReasonCreateDocumentSpecified { get; set; }
    }
}
