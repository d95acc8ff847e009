/*
 * Bank details as three string attributes, written inside the СвБанк element that BankInfo nests.
 * No value is parsed, trimmed or checked for length here.
 */
namespace Ru.TorvaTro.Nalog.ON_KORSCHFDOPPR.v5_01 {
    using System.Xml.Serialization;

    public class BankRekvizits
    {

        private string наимБанкField;
        private string бИКField;
        private string корСчетField;

        [System.Xml.Serialization.XmlAttribute("НаимБанк")]
        public string BankName
        {
            get
            {
                return this.наимБанкField;
            }
            set
            {
                this.наимБанкField = value;
            }
        }

        /// <summary>
        /// BIK is held as text rather than a number, so the characters set, including any leading
        /// zeros, are written verbatim. Null leaves the attribute out.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("БИК")]
        public string BIK
        {
            get
            {
                return this.бИКField;
            }
            set
            {
                this.бИКField = value;
            }
        }

        /// <summary>
        /// The same rule applies here: null omits КорСчет, and an empty string writes it empty.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("КорСчет")]
        public string CorrespondentAccount
        {
            get
            {
                return this.корСчетField;
            }
            set
            {
                this.корСчетField = value;
            }
        }
    }
}
