/*
 * Holds one of four participant kinds. XmlSerializer writes СвИП, СвИнНеУч, СвЮЛУч or СвФЛУчастФХЖ
 * according to Item's runtime type, and on reading maps the element name back to that type.
 */
namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_01
{
    public class EdoMemeberInfo
    {
        [System.Xml.Serialization.XmlElement("СвИП", typeof(IndividualBusinessmanInfo))]
        [System.Xml.Serialization.XmlElement("СвИнНеУч", typeof(EdoMemberForeign))]
        [System.Xml.Serialization.XmlElement("СвЮЛУч", typeof(EdoMemberUL))]
        [System.Xml.Serialization.XmlElement("СвФЛУчастФХЖ", typeof(EdoMemberFL))]
        public object Item { get; set; }
    }
}
