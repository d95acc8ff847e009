/*
 * Names a base document by name, number, date, extra details and identifier, all plain string
 * attributes omitted when null.
 */
namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_01
{
    public class BaseDocument
    {
        [System.Xml.Serialization.XmlAttribute("НаимОсн")]
        public string Name { get; set; }

        [System.Xml.Serialization.XmlAttribute("НомОсн")]
        public string Number { get; set; }

        /// <summary>
        /// The date is kept as text, so the serializer writes whatever format the caller supplies
        /// without parsing it.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("ДатаОсн")]
        public string Date { get; set; }

        [System.Xml.Serialization.XmlAttribute("ДопСвОсн")]
        public string AdditionalInfo { get; set; }

        [System.Xml.Serialization.XmlAttribute("ИдентОсн")]
        public string Identity { get; set; }
    }
}
