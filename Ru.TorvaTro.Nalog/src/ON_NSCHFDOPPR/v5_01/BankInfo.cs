/*
 * Pairs an account number attribute with an optional СвБанк child holding the bank's details; null
 * members are not written.
 */
namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_01
{
    public class BankInfo
    {
        [System.Xml.Serialization.XmlElement("СвБанк")]
        public BankRekvizits BankRekvizits { get; set; }

        [System.Xml.Serialization.XmlAttribute("НомерСчета")]
        public string AccountNumber { get; set; }
    }
}
