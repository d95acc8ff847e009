/*
 * Groups repeated ТекстИнф text entries, written as sibling elements without a wrapper, with an
 * optional file identifier attribute.
 */
namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_01
{
    public class BusinessOperationItem
    {

        [System.Xml.Serialization.XmlElement("ТекстИнф")]
        public TextInfo[] TextInfo { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИдФайлИнфПол")]
        public string FileId { get; set; }
    }
}
