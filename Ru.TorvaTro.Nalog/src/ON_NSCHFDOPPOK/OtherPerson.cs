/*
 * Wraps a choice between an organisation representative and a natural person, serialized under one
 * of two element names.
 */
using System.Xml.Serialization;

namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPOK
{

    public class OtherPerson
    {

        private object itemField;

        /// <summary>
        /// XmlSerializer picks ПредОргПрин or ФЛПрин from Item's runtime type, and any other type
        /// makes serialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ПредОргПрин", typeof(RepresentativeShipperOrg))]
        [System.Xml.Serialization.XmlElementAttribute("ФЛПрин", typeof(IndividualShipper))]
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
