/*
 * Holds the СвЛицПрин choice of GoodsReceiptance, which is either a buyer's employee or another
 * person.
 */
using System.Xml.Serialization;

namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPOK
{

    public class Receiptor
    {

        private object itemField;

        /// <summary>
        /// On reading, Item becomes an OtherPerson for ИнЛицо or a RepresentativeBuyer for
        /// РабОргПок. A null value writes no child element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ИнЛицо", typeof(OtherPerson))]
        [System.Xml.Serialization.XmlElementAttribute("РабОргПок", typeof(RepresentativeBuyer))]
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
