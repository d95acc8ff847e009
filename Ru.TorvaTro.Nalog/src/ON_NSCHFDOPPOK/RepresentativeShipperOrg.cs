/*
 * Describes a representative of another organisation, used as the ПредОргПрин choice of
 * OtherPerson. Besides the nested ФИО element it carries five string attributes: position, extra
 * information, organisation name, and two separate authority bases, one for the organisation and
 * one for the representative.
 */
using System.Xml.Serialization;

namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPOK
{

    public class RepresentativeShipperOrg
    {

        private FIO фИОField;

        private string должностьField;

        private string иныеСведField;

        private string наимОргПринField;

        private string оснДоверОргПринField;

        private string оснПолнПредПринField;

        /// <summary>
        /// A null Fio writes no ФИО element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public FIO Fio
        {
            get
            {
                return this.фИОField;
            }
            set
            {
                this.фИОField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("Должность")]
        public string Title
        {
            get
            {
                return this.должностьField;
            }
            set
            {
                this.должностьField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвед")]
        public string OtherInfo
        {
            get
            {
                return this.иныеСведField;
            }
            set
            {
                this.иныеСведField = value;
            }
        }

        /// <summary>
        /// Unlike InfoSender.OrgName, this property maps to НаимОргПрин, so the two are written
        /// under different attribute names even though the properties share a name.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОргПрин")]
        public string OrgName
        {
            get
            {
                return this.наимОргПринField;
            }
            set
            {
                this.наимОргПринField = value;
            }
        }

        /// <summary>
        /// OrganizationWarrant and RepresentativeWarrant are serialized independently, and setting
        /// one neither fills nor clears the other. Either may be null, which omits only its own
        /// attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ОснДоверОргПрин")]
        public string OrganizationWarrant
        {
            get
            {
                return this.оснДоверОргПринField;
            }
            set
            {
                this.оснДоверОргПринField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ОснПолнПредПрин")]
        public string RepresentativeWarrant
        {
            get
            {
                return this.оснПолнПредПринField;
            }
            set
            {
                this.оснПолнПредПринField = value;
            }
        }
    }
}
