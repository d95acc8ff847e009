/*
 * Wraps one address in a single slot, written as АдрИнф, АдрРФ or КодГАР depending on the type of
 * the value held.
 */
namespace Ru.TorvaTro.Nalog.ON_KORSCHFDOPPR.v5_01 {
    using System.Xml.Serialization;

    public class Address
    {

        private object itemField;

        /// <summary>
        /// A plain string is written as КодГАР, and null writes no child at all. A value of any
        /// type not listed here makes XmlSerializer throw.
        /// </summary>
        [System.Xml.Serialization.XmlElement("АдрИнф", typeof(AddressInfo))]
        [System.Xml.Serialization.XmlElement("АдрРФ", typeof(RussianAddress))]
        [System.Xml.Serialization.XmlElement("КодГАР", typeof(string))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }
}
