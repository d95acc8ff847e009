/*
 * A person's name as three attributes, Фамилия, Имя and Отчество, nested as the ФИО element in
 * IndividualBusinessmanInfo and SignerFL.
 */
namespace Ru.TorvaTro.Nalog.ON_KORSCHFDOPPR.v5_01 {
    using System.Xml.Serialization;

    public class FIO
    {

        private string фамилияField;

        private string имяField;

        private string отчествоField;

        [System.Xml.Serialization.XmlAttribute("Фамилия")]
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

        [System.Xml.Serialization.XmlAttribute("Имя")]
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

        /// <summary>
        /// SecondName maps to Отчество and is omitted when null. LastName and FirstName follow the
        /// same rule, so nothing here forces any of the three to be present.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("Отчество")]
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
