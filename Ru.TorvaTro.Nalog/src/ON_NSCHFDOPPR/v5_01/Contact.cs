/*
 * Holds phone and email as string attributes, each omitted by XmlSerializer when null.
 */
namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_01
{
    public class Contact
    {
        [System.Xml.Serialization.XmlAttribute("Тлф")]
        public string Phone { get; set; }

        [System.Xml.Serialization.XmlAttribute("ЭлПочта")]
        public string Email { get; set; }
    }
}
