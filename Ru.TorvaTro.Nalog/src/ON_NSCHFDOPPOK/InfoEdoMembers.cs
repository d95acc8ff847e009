/*
 * Groups the sending party's details as a child element and puts the sender and receiver
 * identifiers as attributes on the same XML element. The identifiers are independent strings, and
 * nothing here ties IdSender to the InfoSender's IdEdo.
 */
using System.Xml.Serialization;

namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPOK
{

    public class InfoEdoMembers
    {

        private InfoSender свОЭДОтпрField;

        private string идОтпрField;

        private string идПолField;
        [System.Xml.Serialization.XmlElementAttribute("СвОЭДОтпр")]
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
        /// Null or empty values are not rejected here, and a null value leaves the ИдОтпр attribute
        /// out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдОтпр")]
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

        [System.Xml.Serialization.XmlAttributeAttribute("ИдПол")]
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
