/*
 * Number and date of one correction, repeated as ИспрСчФ elements under each SFaktInfo entry.
 */
namespace Ru.TorvaTro.Nalog.ON_KORSCHFDOPPR.v5_01 {
    using System.Xml.Serialization;

    public class CorrectiveSFaktInfo
    {

        private string номИспрСчФField;
        private string датаИспрСчФField;

        /// <summary>
        /// As in CorrectiveKorSfaktInfo, the number is a string typed as xs:integer for
        /// serialization. Date is unparsed text, and null omits either attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("НомИспрСчФ", DataType = "integer")]
        public string Number
        {
            get
            {
                return this.номИспрСчФField;
            }
            set
            {
                this.номИспрСчФField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("ДатаИспрСчФ")]
        public string Date
        {
            get
            {
                return this.датаИспрСчФField;
            }
            set
            {
                this.датаИспрСчФField = value;
            }
        }
    }
}
