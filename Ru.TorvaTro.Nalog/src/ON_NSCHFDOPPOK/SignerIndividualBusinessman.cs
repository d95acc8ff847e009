/*
 * Identifies a signer for the ИП choice of Signer. It has the same shape as SignerFL plus one more
 * attribute, СвГосРегИП, for registration details.
 */
using System.Xml.Serialization;

namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPOK
{

    public class SignerIndividualBusinessman
    {

        private FIO фИОField;

        private string иННФЛField;

        private string свГосРегИПField;

        private string иныеСведField;

        /// <summary>
        /// A FIO instance must be assigned before name parts are set, and a null Fio omits the ФИО
        /// element.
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
        /// Maps to ИННФЛ, the same attribute name SignerFL uses, so the value serializes
        /// identically in both classes.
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

        /// <summary>
        /// GosRegRekvizits is free text that is written only when non-null, and it is not parsed or
        /// split into parts.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("СвГосРегИП")]
        public string GosRegRekvizits
        {
            get
            {
                return this.свГосРегИПField;
            }
            set
            {
                this.свГосРегИПField = value;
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
