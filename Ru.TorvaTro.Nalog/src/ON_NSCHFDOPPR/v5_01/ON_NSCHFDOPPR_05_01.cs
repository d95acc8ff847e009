namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_01
{
    /// <summary>
    /// Файл обмена счета-фактуры (информации продавца), формат 5.01.
    /// </summary>
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    [System.Xml.Serialization.XmlRoot("Файл", Namespace = "", IsNullable = false)]
    public class ON_NSCHFDOPPR_05_01
    {
        [System.Xml.Serialization.XmlElement("СвУчДокОбор")]
        public InfoEdoMembers InfoEdoMembers { get; set; }

        [System.Xml.Serialization.XmlElement("Документ")]
        public Document Document { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИдФайл")]
        public string FileId { get; set; }

        [System.Xml.Serialization.XmlAttribute("ВерсФорм")]
        public Version Version { get; set; }

        [System.Xml.Serialization.XmlAttribute("ВерсПрог")]
        public string ProgrammVersion { get; set; }
    }

    /// <summary>
    /// Содержание факта хозяйственной жизни 1 - сведения о передаче товаров (работ, услуг).
    /// </summary>
    public class Action
    {
        [System.Xml.Serialization.XmlElement("СвПер")]
        public Shipment Shipment { get; set; }

        [System.Xml.Serialization.XmlElement("ИнфПолФХЖ3")]
        public BusinessOperationItem BusinessOperationItem { get; set; }
    }

    /// <summary>
    /// Base of the signer kinds ИП, ФЛ and ЮЛ.
    /// </summary>
    public abstract class AbstractSigner
    {
    }
}
