/*
 * The number and date of one referenced entry, each as a string attribute, plus a repeated list of
 * CorrectiveSFaktInfo. KorSFaktInfo holds an array of these under СчФ.
 */
namespace Ru.TorvaTro.Nalog.ON_KORSCHFDOPPR.v5_01 {
    using System.Xml.Serialization;

    public class SFaktInfo
    {

        private CorrectiveSFaktInfo[] испрСчФField;

        private string номерСчФField;

        private string датаСчФField;

        /// <summary>
        /// Each correction becomes a separate ИспрСчФ child, in array order. A null or empty array
        /// writes none, which leaves just the number and date.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ИспрСчФ")]
        public CorrectiveSFaktInfo[] CorrectiveSFaktInfos
        {
            get
            {
                return this.испрСчФField;
            }
            set
            {
                this.испрСчФField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("НомерСчФ")]
        public string Number
        {
            get
            {
                return this.номерСчФField;
            }
            set
            {
                this.номерСчФField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("ДатаСчФ")]
        public string Date
        {
            get
            {
                return this.датаСчФField;
            }
            set
            {
                this.датаСчФField = value;
            }
        }
    }
}
