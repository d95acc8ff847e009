/*
 * Carries the sending organisation's name, ИННЮЛ and ИдЭДО as three string attributes of the
 * СвОЭДОтпр element that InfoEdoMembers nests.
 */
using System.Xml.Serialization;

namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPOK
{

    public class InfoSender
    {

        private string наимОргField;

        private string иННЮЛField;

        private string идЭДОField;

        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string OrgName
        {
            get
            {
                return this.наимОргField;
            }
            set
            {
                this.наимОргField = value;
            }
        }

        /// <summary>
        /// Kept as text with no length or format checks, and a null value omits the attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string INN
        {
            get
            {
                return this.иННЮЛField;
            }
            set
            {
                this.иННЮЛField = value;
            }
        }

        /// <summary>
        /// This value is only stored and serialized, and nothing in this class compares it with
        /// other identifiers.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдЭДО")]
        public string IdEdo
        {
            get
            {
                return this.идЭДОField;
            }
            set
            {
                this.идЭДОField = value;
            }
        }
    }
}
