/*
 * Carries a bank's name, BIK and correspondent account as string attributes. None is checked for
 * format here, so any text, including an empty string, is written as given.
 */
namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_01
{
    public class BankRekvizits
    {
        [System.Xml.Serialization.XmlAttribute("НаимБанк")]
        public string BankName { get; set; }

        [System.Xml.Serialization.XmlAttribute("БИК")]
        public string BIK { get; set; }

        [System.Xml.Serialization.XmlAttribute("КорСчет")]
        public string CorrespondentAccount { get; set; }
    }
}
