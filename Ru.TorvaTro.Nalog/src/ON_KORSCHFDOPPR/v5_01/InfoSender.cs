/*
 * An organisation name, an INN and an identifier as three string attributes of the СвОЭДОтпр
 * element held by InfoEdoMembers.
 */
namespace Ru.TorvaTro.Nalog.ON_KORSCHFDOPPR.v5_01 {
    using System.Xml.Serialization;

    public class InfoSender
    {

        private string наимОргField;

        private string иННЮЛField;

        private string идЭДОField;

        [System.Xml.Serialization.XmlAttribute("НаимОрг")]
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
        /// INN is stored verbatim as text.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("ИННЮЛ")]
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
        /// IdEdo is separate from IdSender on InfoEdoMembers, and nothing keeps the two in step.
        /// Callers must set both if they are meant to match.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("ИдЭДО")]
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
