/*
 * Describes one base document by name, number, date and extra text, all as the string attributes
 * НаимОсн, НомОсн, ДатаОсн and ДопСвОсн.
 */
namespace Ru.TorvaTro.Nalog.ON_KORSCHFDOPPR.v5_01 {
    using System.Xml.Serialization;

    public class CorrectionBase
    {

        private string наимОснField;

        private string номОснField;

        private string датаОснField;

        private string допСвОснField;

        [System.Xml.Serialization.XmlAttribute("НаимОсн")]
        public string Name
        {
            get
            {
                return this.наимОснField;
            }
            set
            {
                this.наимОснField = value;
            }
        }

        /// <summary>
        /// Number is text rather than an integer, so values containing letters or separators are
        /// written unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("НомОсн")]
        public string Number
        {
            get
            {
                return this.номОснField;
            }
            set
            {
                this.номОснField = value;
            }
        }

        /// <summary>
        /// Date is plain text that nothing here parses. The caller must supply it already in the
        /// expected format, because a wrong format is not caught by this class.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("ДатаОсн")]
        public string Date
        {
            get
            {
                return this.датаОснField;
            }
            set
            {
                this.датаОснField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("ДопСвОсн")]
        public string AdditionalInfo
        {
            get
            {
                return this.допСвОснField;
            }
            set
            {
                this.допСвОснField = value;
            }
        }
    }
}
