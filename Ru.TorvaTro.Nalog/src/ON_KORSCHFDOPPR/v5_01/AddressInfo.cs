/*
 * An address given as free text plus a country code, both written as attributes of the АдрИнф
 * element that Address selects when its Item holds this type.
 */
namespace Ru.TorvaTro.Nalog.ON_KORSCHFDOPPR.v5_01 {
    using System.Xml.Serialization;

    public class AddressInfo
    {

        private string кодСтрField;
        private string адрТекстField;

        /// <summary>
        /// Neither value is parsed or validated here. A null value omits its attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("КодСтр")]
        public string CountryCode
        {
            get
            {
                return this.кодСтрField;
            }
            set
            {
                this.кодСтрField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("АдрТекст")]
        public string TextAddress
        {
            get
            {
                return this.адрТекстField;
            }
            set
            {
                this.адрТекстField = value;
            }
        }
    }
}
