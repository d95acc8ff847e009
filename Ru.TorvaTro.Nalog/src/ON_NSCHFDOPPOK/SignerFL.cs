/*
 * Identifies a natural-person signer, the ФЛ choice of Signer, with a nested ФИО element plus
 * ИННФЛ and extra-information attributes.
 */
using System.Xml.Serialization;

namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPOK
{

    public class SignerFL
    {

        private FIO фИОField;

        private string иННФЛField;

        private string иныеСведField;

        /// <summary>
        /// A null Fio omits the ФИО element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public FIO Fio
        {
            get
            {
                return this.фИОField;
            }
            set
            {
                this.фИОField = value;
            }
        }

        /// <summary>
        /// Unlike in SignerUL, this value maps to ИННФЛ, so the property name INN is shared but the
        /// attribute differs. No format check is made.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
        public string INN
        {
            get
            {
                return this.иННФЛField;
            }
            set
            {
                this.иННФЛField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвед")]
        public string OtherInfo
        {
            get
            {
                return this.иныеСведField;
            }
            set
            {
                this.иныеСведField = value;
            }
        }
    }
}
