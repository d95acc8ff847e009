/*
 * Number and date of a correction, written as attributes of the ИспрКСчФ element under
 * KorSFaktInfo.
 */
namespace Ru.TorvaTro.Nalog.ON_KORSCHFDOPPR.v5_01 {
    using System.Xml.Serialization;

    public class CorrectiveKorSfaktInfo
    {

        private string номИспрКСчФField;
        private string датаИспрКСчФField;

        /// <summary>
        /// DataType integer makes XmlSerializer treat this string as xs:integer, yet the property
        /// stays a string. The caller is therefore responsible for it holding a whole number.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("НомИспрКСчФ", DataType = "integer")]
        public string Number
        {
            get
            {
                return this.номИспрКСчФField;
            }
            set
            {
                this.номИспрКСчФField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("ДатаИспрКСчФ")]
        public string Date
        {
            get
            {
                return this.датаИспрКСчФField;
            }
            set
            {
                this.датаИспрКСчФField = value;
            }
        }
    }
}
