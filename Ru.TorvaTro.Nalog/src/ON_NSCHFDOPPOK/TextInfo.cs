/*
 * Holds one identifier and value pair as two attributes. BusinessOperationItem keeps an array of
 * these as repeated ТекстИнф elements.
 */
using System.Xml.Serialization;

namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPOK
{

    public class TextInfo
    {

        private string идентифField;

        private string значенField;

        [System.Xml.Serialization.XmlAttributeAttribute("Идентиф")]
        public string Id
        {
            get
            {
                return this.идентифField;
            }
            set
            {
                this.идентифField = value;
            }
        }

        /// <summary>
        /// Both strings are free text, and duplicate Id values across the array are not detected
        /// here.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("Значен")]
        public string Value
        {
            get
            {
                return this.значенField;
            }
            set
            {
                this.значенField = value;
            }
        }
    }
}
