/*
 * Identifies a shipping document by name, number and date, all string attributes. The date is
 * passed through as text with no parsing.
 */
namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_01
{
    public class DocumentRekvizit
    {
        [System.Xml.Serialization.XmlAttribute("НаимДокОтгр")]
        public string Name { get; set; }

        [System.Xml.Serialization.XmlAttribute("НомДокОтгр")]
        public string Number { get; set; }

        [System.Xml.Serialization.XmlAttribute("ДатаДокОтгр")]
        public string Date { get; set; }
    }
}
