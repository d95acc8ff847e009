/*
 * Holds the number and date attributes of an invoice plus an optional correction element, and
 * checks both attributes in their setters.
 */
namespace Ru.TorvaTro.Nalog.ON_KORSFAKT.v5_02 {
    using System;
    using System.Xml.Serialization;


    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class BaseSfaktInfo {

        private string number = null;

        private string date = null;
        [System.Xml.Serialization.XmlAttributeAttribute("НомерСчФ")]
        public string SFaktNumber
        {
            get {
                return this.number;
            }
            set {
                // Required: null or empty throws ArgumentNullException, and otherwise up to 1000
                // characters are accepted.
                if (String.IsNullOrEmpty(value)) {
                    throw new ArgumentNullException("Документ.СвКСчФ.СчФ.НомерСчФ");
                }
                if (((value.Length < 1) 
                            || (value.Length > 1000))) {
                    throw new ArgumentOutOfRangeException("Документ.СвКСчФ.СчФ.НомерСчФ");
                }
                this.number = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ДатаСчФ")]
        public string SFaktDate
        {
            get {
                return this.date;
            }
            set {
                if (String.IsNullOrEmpty(value)) {
                    throw new ArgumentNullException("Документ.СвКСчФ.ДатаСчФ");
                }
                // Only the length is checked: any 10-character string passes whatever its
                // characters, while 9 or 11 characters throw ArgumentOutOfRangeException.
                if ((value.Length != 10)) {
                    throw new ArgumentOutOfRangeException("Документ.СвКСчФ.ДатаСчФ");
                }
                this.date = value;
            }
        }

        /// <summary>
        /// Not checked here; when null, XmlSerializer leaves the ИспрСчФ element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ИспрСчФ")]
        public SFactCorrection SFactCorrection {
            get;
            set;
        }
    }
}
