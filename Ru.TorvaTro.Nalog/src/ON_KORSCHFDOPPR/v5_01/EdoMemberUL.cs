/*
 * The name, INN and KPP of a party as attributes, used as the СвЮЛУч choice inside EdoMemeberInfo.
 */
namespace Ru.TorvaTro.Nalog.ON_KORSCHFDOPPR.v5_01 {
    using System.Xml.Serialization;

    public class EdoMemberUL
    {

        private string наимОргField;

        private string иННЮЛField;

        private string кППField;

        /// <summary>
        /// FullName shares the XML name НаимОрг with EdoMemberForeign and InfoSender, but each
        /// class maps it independently.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("НаимОрг")]
        public string FullName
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
        /// INN and KPP are strings, so leading zeros and exact length survive as set. Nothing here
        /// checks the length or digits of either value.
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

        [System.Xml.Serialization.XmlAttribute("КПП")]
        public string KPP
        {
            get
            {
                return this.кППField;
            }
            set
            {
                this.кППField = value;
            }
        }
    }
}
