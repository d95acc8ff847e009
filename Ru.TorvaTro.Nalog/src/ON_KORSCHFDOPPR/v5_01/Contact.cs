/*
 * Contact details as two optional attributes, Тлф and ЭлПочта, on the Контакт element of
 * EdoMember.
 */
namespace Ru.TorvaTro.Nalog.ON_KORSCHFDOPPR.v5_01 {
    using System.Xml.Serialization;

    public class Contact
    {

        private string тлфField;
        private string элПочтаField;

        /// <summary>
        /// Phone and Email are stored as given, with no format check. Set either one to null to
        /// leave its attribute out.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("Тлф")]
        public string Phone
        {
            get
            {
                return this.тлфField;
            }
            set
            {
                this.тлфField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("ЭлПочта")]
        public string Email
        {
            get
            {
                return this.элПочтаField;
            }
            set
            {
                this.элПочтаField = value;
            }
        }
    }
}
