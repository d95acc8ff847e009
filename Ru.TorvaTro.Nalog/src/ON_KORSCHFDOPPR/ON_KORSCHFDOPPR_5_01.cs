/*
 * Root class for XmlSerializer. It reads and writes a Файл element in no namespace, whose two
 * child elements come from InfoEdoMembers and Document and whose three attributes come from Id,
 * Version and ProgrammVersion. Reference properties left null are left out of the XML.
 */
namespace Ru.TorvaTro.Nalog.ON_KORSCHFDOPPR
{
    /// <summary>
    /// Файл обмена корректировочного счета-фактуры (информации продавца), формат 5.01.
    /// </summary>
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    [System.Xml.Serialization.XmlRoot("Файл", Namespace = "", IsNullable = false)]
    public class ON_KORSCHFDOPPR_5_01
    {
        [System.Xml.Serialization.XmlElement("СвУчДокОбор")]
        public Ru.TorvaTro.Nalog.ON_KORSCHFDOPPR.v5_01.InfoEdoMembers InfoEdoMembers { get; set; }

        [System.Xml.Serialization.XmlElement("Документ")]
        public Ru.TorvaTro.Nalog.ON_KORSCHFDOPPR.v5_01.Document Document { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИдФайл")]
        public string Id { get; set; }

        /// <summary>
        /// Version is a value type, so it is always written, and it is written as 5.01 when never
        /// set.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("ВерсФорм")]
        public Ru.TorvaTro.Nalog.ON_KORSCHFDOPPR.v5_01.Version Version { get; set; }

        [System.Xml.Serialization.XmlAttribute("ВерсПрог")]
        public string ProgrammVersion { get; set; }
    }
}
