/*
 * Describes the buyer-organisation employee chosen as РабОргПок in Receiptor. It has a nested ФИО
 * element, plus position, extra information and authority basis as attributes.
 */
using System.Xml.Serialization;

namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPOK
{

    public class RepresentativeBuyer
    {

        private FIO фИОField;

        private string должностьField;

        private string иныеСведField;

        private string оснПолнField;

        /// <summary>
        /// Fio is a separate object, so a FIO instance must be assigned before name parts are set.
        /// A null value writes no ФИО element.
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
        /// The authority basis is free text, and this class has no link to any DocRekvizits or
        /// DigitalWarrant object.
        /// </summary>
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
    }
}
