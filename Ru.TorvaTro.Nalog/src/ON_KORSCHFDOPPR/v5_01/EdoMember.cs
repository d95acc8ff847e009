/*
 * Describes one party as child elements: an identity in ИдСв, an Address, a Contact and BankInfo.
 * It also carries OKPO, Subdivision and InfoForEdoMember as attributes. KorSFaktInfo uses this
 * same class for both SellerInfo and BuyerInfo, so one shape serves both parties. Every member is
 * optional at this level, and a null child or string is simply omitted.
 */
namespace Ru.TorvaTro.Nalog.ON_KORSCHFDOPPR.v5_01 {
    using System.Xml.Serialization;

    public class EdoMember
    {

        private EdoMemeberInfo идСвField;

        private Address адресField;

        private Contact контактField;

        private BankInfo банкРеквField;

        private string оКПОField;

        private string структПодрField;

        private string инфДляУчастField;

        /// <summary>
        /// The concrete kind of identity is chosen by EdoMemeberInfo.Item, not here, so a party
        /// carries exactly one of its three forms.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ИдСв")]
        public EdoMemeberInfo MemberIndentityInfo
        {
            get
            {
                return this.идСвField;
            }
            set
            {
                this.идСвField = value;
            }
        }

        /// <summary>
        /// Address itself only wraps a choice. The actual fields live in AddressInfo or
        /// RussianAddress, or in a bare string written as КодГАР.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Адрес")]
        public Address Address
        {
            get
            {
                return this.адресField;
            }
            set
            {
                this.адресField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("Контакт")]
        public Contact Contact
        {
            get
            {
                return this.контактField;
            }
            set
            {
                this.контактField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("БанкРекв")]
        public BankInfo BankInfo
        {
            get
            {
                return this.банкРеквField;
            }
            set
            {
                this.банкРеквField = value;
            }
        }

        /// <summary>
        /// OKPO is text, so its characters are written verbatim. Nothing checks its length or
        /// digits.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("ОКПО")]
        public string OKPO
        {
            get
            {
                return this.оКПОField;
            }
            set
            {
                this.оКПОField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("СтруктПодр")]
        public string Subdivision
        {
            get
            {
                return this.структПодрField;
            }
            set
            {
                this.структПодрField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("ИнфДляУчаст")]
        public string InfoForEdoMember
        {
            get
            {
                return this.инфДляУчастField;
            }
            set
            {
                this.инфДляУчастField = value;
            }
        }
    }
}
