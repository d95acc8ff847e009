namespace Ru.TorvaTro.Nalog.ON_KORSCHFDOPPR.v5_01
{
    /// <summary>
    /// Содержание факта хозяйственной жизни 3 - сведения о согласовании (уведомлении) изменения
    /// стоимости.
    /// </summary>
    public class Action
    {
        [System.Xml.Serialization.XmlElement("ДокумОснКор")]
        public CorrectionBase[] CorrectionBases { get; set; }

        [System.Xml.Serialization.XmlAttribute("СодОпер")]
        public string ActionInfo { get; set; }

        [System.Xml.Serialization.XmlAttribute("ПередатДокум")]
        public string ShippingDocumentsInfo { get; set; }

        [System.Xml.Serialization.XmlAttribute("ДатаНапр")]
        public string AlignmentDate { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИныеСвИзмСтоим")]
        public string OtherInfoChangeCost { get; set; }
    }

    /// <summary>
    /// Дополнительные сведения об участниках факта хозяйственной жизни.
    /// </summary>
    public class AdditionalInfoAboutAction
    {
        [System.Xml.Serialization.XmlAttribute("ИдГосКон")]
        public string GosContractId { get; set; }

        [System.Xml.Serialization.XmlAttribute("НаимОКВ")]
        public string OKV { get; set; }

        [System.Xml.Serialization.XmlAttribute("КурсВал")]
        public decimal Course { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool CourseSpecified { get; set; }
    }

    /// <summary>
    /// Base of the signer kinds ИП, ФЛ and ЮЛ.
    /// </summary>
    public abstract class AbstractSigner
    {
    }
}
