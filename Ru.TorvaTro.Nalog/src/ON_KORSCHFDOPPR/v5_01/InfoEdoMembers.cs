/*
 * Identifies the sender and receiver by the string attributes IdSender and IdReceiver, and nests
 * an InfoSender under СвОЭДОтпр.
 */
namespace Ru.TorvaTro.Nalog.ON_KORSCHFDOPPR.v5_01 {
    using System.Xml.Serialization;

    public class InfoEdoMembers
    {

        private InfoSender свОЭДОтпрField;

        private string идОтпрField;

        private string идПолField;

        /// <summary>
        /// A null InfoSender omits СвОЭДОтпр, while the two identifiers are still written.
        /// </summary>
        [System.Xml.Serialization.XmlElement("СвОЭДОтпр")]
        public InfoSender InfoSender
        {
            get
            {
                return this.свОЭДОтпрField;
            }
            set
            {
                this.свОЭДОтпрField = value;
            }
        }

        /// <summary>
        /// IdSender and IdReceiver are opaque strings here. Nothing compares them, so the same
        /// value in both is accepted.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("ИдОтпр")]
        public string IdSender
        {
            get
            {
                return this.идОтпрField;
            }
            set
            {
                this.идОтпрField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("ИдПол")]
        public string IdReceiver
        {
            get
            {
                return this.идПолField;
            }
            set
            {
                this.идПолField = value;
            }
        }
    }
}
