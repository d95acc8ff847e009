/*
 * Holds two text values that XmlSerializer writes as the attributes КорСчДебет and КорСчКредит of
 * one element. The class does no checking, so whatever strings are set are written unchanged.
 */
namespace Ru.TorvaTro.Nalog.ON_KORSCHFDOPPR.v5_01 {
    using System.Xml.Serialization;

    public class AdditionalInfoAboutGood
    {

        private string корСчДебетField;
        private string корСчКредитField;

        /// <summary>
        /// For both properties, null leaves the attribute out, while an empty string still writes
        /// it with an empty value.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("КорСчДебет")]
        public string Debit
        {
            get
            {
                return this.корСчДебетField;
            }
            set
            {
                this.корСчДебетField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("КорСчКредит")]
        public string Credit
        {
            get
            {
                return this.корСчКредитField;
            }
            set
            {
                this.корСчКредитField = value;
            }
        }
    }
}
