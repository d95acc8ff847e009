/*
 * Describes an individual businessman participant by an ФИО child and by INN, registration details
 * and other-information attributes.
 */
namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_01
{
    /// <summary>
    /// Deriving from AbstractSigner lets an instance be used wherever that base type is expected.
    /// </summary>
    public class IndividualBusinessmanInfo : AbstractSigner
    {

        [System.Xml.Serialization.XmlElement("ФИО")]
        public FIO FIO { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИННФЛ")]
        public string INN { get; set; }

        [System.Xml.Serialization.XmlAttribute("ДефИННФЛ")]
        public DefType DefINN { get; set; }

        [System.Xml.Serialization.XmlAttribute("СвГосРегИП")]
        public string GosRegRekvizits { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИныеСвед")]
        public string OtherInfo { get; set; }
    }
}
