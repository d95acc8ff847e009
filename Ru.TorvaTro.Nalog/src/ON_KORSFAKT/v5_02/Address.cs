/*
 * Wraps one address whose XML element name follows its runtime type: XmlSerializer writes an
 * AddressForeign as АдрИно and an AddressRU as АдрРФ, and reads each back into that type.
 */
namespace Ru.TorvaTro.Nalog.ON_KORSFAKT.v5_02 {
    using System.Xml.Serialization;


    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Address {

        [System.Xml.Serialization.XmlElementAttribute("АдрИно", typeof(AddressForeign))]
        [System.Xml.Serialization.XmlElementAttribute("АдрРФ", typeof(AddressRU))]
        public AbstractAddress Value {
            get;
            set;
        }
    }
}
