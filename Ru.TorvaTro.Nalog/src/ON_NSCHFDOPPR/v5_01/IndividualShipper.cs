/*
 * Describes a person by an ФИО child, plus other information and a warrant basis as string
 * attributes, each left out when null.
 */
namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_01
{
    public class IndividualShipper
    {
        [System.Xml.Serialization.XmlElement("ФИО")]
        public FIO Fio { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИныеСвед")]
        public string OtherInfo { get; set; }

        [System.Xml.Serialization.XmlAttribute("ОснДоверФЛ")]
        public string Warrant { get; set; }
    }
}
