/*
 * One signer. The person or organisation is held in Item and written as ИП, ФЛ or ЮЛ according to
 * its runtime type. The signer also carries an authority domain, a status and two text warrant
 * attributes. Document keeps an array of these, one Подписант element each.
 */
namespace Ru.TorvaTro.Nalog.ON_KORSCHFDOPPR.v5_01 {
    using System.Xml.Serialization;

    public class Signer
    {

        private object itemField;

        private DomainOfAutorization облПолнField;

        private SignerStatus статусField;

        private string оснПолнField;

        private string оснПолнОргField;

        /// <summary>
        /// IndividualBusinessmanInfo is the same type used for СвИП in EdoMemeberInfo. A value of
        /// any other type makes serialization fail, and null omits the child.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ИП", typeof(IndividualBusinessmanInfo))]
        [System.Xml.Serialization.XmlElement("ФЛ", typeof(SignerFL))]
        [System.Xml.Serialization.XmlElement("ЮЛ", typeof(SignerUL))]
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

        [System.Xml.Serialization.XmlAttribute("ОблПолн")]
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

        [System.Xml.Serialization.XmlAttribute("Статус")]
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

        /// <summary>
        /// Warrant and OrgWarrant are independent strings. The class neither requires one when the
        /// other is set nor checks their content.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("ОснПолн")]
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

        [System.Xml.Serialization.XmlAttribute("ОснПолнОрг")]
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
