/*
 * Pairs an account number attribute with a nested СвБанк element of type BankRekvizits. EdoMember
 * holds one of these under БанкРекв.
 */
namespace Ru.TorvaTro.Nalog.ON_KORSCHFDOPPR.v5_01 {
    using System.Xml.Serialization;

    public class BankInfo
    {

        private BankRekvizits свБанкField;

        private string номерСчетаField;

        /// <summary>
        /// A null BankRekvizits drops the СвБанк child, while AccountNumber can still be written on
        /// its own.
        /// </summary>
        [System.Xml.Serialization.XmlElement("СвБанк")]
        public BankRekvizits BankRekvizits
        {
            get
            {
                return this.свБанкField;
            }
            set
            {
                this.свБанкField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("НомерСчета")]
        public string AccountNumber
        {
            get
            {
                return this.номерСчетаField;
            }
            set
            {
                this.номерСчетаField = value;
            }
        }
    }
}
