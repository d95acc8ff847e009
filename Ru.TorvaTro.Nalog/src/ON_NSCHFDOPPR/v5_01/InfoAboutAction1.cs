/*
 * Groups repeated ТекстИнф elements, written flat with no wrapper, and an optional file identifier
 * attribute.
 */
namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_01
{
    public class InfoAboutAction1
    {
        [System.Xml.Serialization.XmlElement("ТекстИнф")]
        public TextInfo[] TextInfos { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИдФайлИнфПол")]
        public string FileId { get; set; }
    }
}
