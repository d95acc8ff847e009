/*
 * Stores one decimal amount that XmlSerializer writes as either СумУвел or СумУм. Because both
 * choices are decimal, the element is chosen by ItemElementName rather than by type.
 */
namespace Ru.TorvaTro.Nalog.ON_KORSCHFDOPPR.v5_01 {
    using System.Xml.Serialization;

    public class ExciseOther
    {

        private decimal itemField;

        private ItemChoiceType itemElementNameField;

        [System.Xml.Serialization.XmlElement("СумУвел", typeof(decimal))]
        [System.Xml.Serialization.XmlElement("СумУм", typeof(decimal))]
        [System.Xml.Serialization.XmlChoiceIdentifier("ItemElementName")]
        public decimal Item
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

        /// <summary>
        /// Set this together with Item, because leaving it at its default writes the amount under
        /// whichever element that default names. On reading, it reports which of the two elements
        /// was found.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public ItemChoiceType ItemElementName
        {
            get
            {
                return this.itemElementNameField;
            }
            set
            {
                this.itemElementNameField = value;
            }
        }
    }
}
