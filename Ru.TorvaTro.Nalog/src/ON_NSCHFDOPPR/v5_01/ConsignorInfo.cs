/*
 * Holds either an EdoMember, written as ГрузОтпр, or a ConsignorSame, written as ОнЖе. The element
 * name follows Item's runtime type.
 */
namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_01
{
    public class ConsignorInfo
    {
        [System.Xml.Serialization.XmlElement("ГрузОтпр", typeof(EdoMember))]
        [System.Xml.Serialization.XmlElement("ОнЖе", typeof(ConsignorSame))]
        public object Item { get; set; }
    }
}
