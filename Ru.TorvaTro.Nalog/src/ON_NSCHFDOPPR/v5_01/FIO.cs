/*
 * Holds a person's last, first and second name as three string attributes; any left null is
 * omitted.
 */
namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_01
{
    public class FIO
    {
        [System.Xml.Serialization.XmlAttribute("Фамилия")]
        public string LastName { get; set; }

        [System.Xml.Serialization.XmlAttribute("Имя")]
        public string FirstName { get; set; }

        [System.Xml.Serialization.XmlAttribute("Отчество")]
        public string SecondName { get; set; }
    }
}
