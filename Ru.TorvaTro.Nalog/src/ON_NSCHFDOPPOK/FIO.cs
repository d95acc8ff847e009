/*
 * Holds a person's three name parts and maps each one to an XML attribute, so XmlSerializer writes
 * them on whatever element embeds this object. The ФИО elements of the shipper, buyer and signer
 * classes all use this type.
 */
using System.Xml.Serialization;

namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPOK
{

    public class FIO
    {

        private string фамилияField;

        private string имяField;

        private string отчествоField;

        /// <summary>
        /// A null value leaves the Фамилия attribute out of the output, and nothing here checks
        /// that a name is present or how long it is.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("Фамилия")]
        public string LastName
        {
            get
            {
                return this.фамилияField;
            }
            set
            {
                this.фамилияField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("Имя")]
        public string FirstName
        {
            get
            {
                return this.имяField;
            }
            set
            {
                this.имяField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("Отчество")]
        public string SecondName
        {
            get
            {
                return this.отчествоField;
            }
            set
            {
                this.отчествоField = value;
            }
        }
    }
}
