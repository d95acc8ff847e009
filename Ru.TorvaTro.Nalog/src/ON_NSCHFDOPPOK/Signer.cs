/*
 * Describes one signer entry: the signer's identity as one of three choice elements, plus
 * authority scope, status and two authority-basis strings as attributes. Document holds an array
 * of these under Подписант.
 */
using System.Xml.Serialization;

namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPOK
{

    public class Signer
    {

        private object itemField;

        private DomainOfAutorization облПолнField;

        private SignerStatus статусField;

        private string оснПолнField;

        private string оснПолнОргField;

        /// <summary>
        /// Item's runtime type selects the element name: SignerIndividualBusinessman gives ИП,
        /// SignerFL gives ФЛ and SignerUL gives ЮЛ. Any other type makes serialization fail, and a
        /// null value writes no identity element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ИП", typeof(SignerIndividualBusinessman))]
        [System.Xml.Serialization.XmlElementAttribute("ФЛ", typeof(SignerFL))]
        [System.Xml.Serialization.XmlElementAttribute("ЮЛ", typeof(SignerUL))]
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

        /// <summary>
        /// Neither enum attribute has a Specified companion, so ОблПолн and Статус are always
        /// written, using the zero enum value when never set.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ОблПолн")]
        public DomainOfAutorization DomainOfAutorization
        {
            get
            {
                return this.облПолнField;
            }
            set
            {
                this.облПолнField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("Статус")]
        public SignerStatus SignerStatus
        {
            get
            {
                return this.статусField;
            }
            set
            {
                this.статусField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ОснПолн")]
        public string Warrant
        {
            get
            {
                return this.оснПолнField;
            }
            set
            {
                this.оснПолнField = value;
            }
        }

        /// <summary>
        /// OrgWarrant is serialized independently of Warrant, and either may be null, which omits
        /// only that attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ОснПолнОрг")]
        public string OrgWarrant
        {
            get
            {
                return this.оснПолнОргField;
            }
            set
            {
                this.оснПолнОргField = value;
            }
        }
    }
}
