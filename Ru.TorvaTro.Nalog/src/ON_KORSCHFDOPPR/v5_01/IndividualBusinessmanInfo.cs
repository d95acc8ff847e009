/*
 * Details of one person acting as a business: a nested FIO, plus INN, registration details and
 * free text as attributes. The same class fills two choices, СвИП in EdoMemeberInfo and ИП in
 * Signer, so any change to it affects both a party's identity and a signer. It derives from
 * AbstractSigner, as SignerFL does.
 */
namespace Ru.TorvaTro.Nalog.ON_KORSCHFDOPPR.v5_01 {
    using System.Xml.Serialization;

    public class IndividualBusinessmanInfo : AbstractSigner
    {

        private FIO фИОField;

        private string иННФЛField;

        private string свГосРегИПField;

        private string иныеСведField;

        [System.Xml.Serialization.XmlElement("ФИО")]
        public FIO FIO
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
        /// INN and GosRegRekvizits are stored as text and never checked here. Null omits each
        /// attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("ИННФЛ")]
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

        [System.Xml.Serialization.XmlAttribute("СвГосРегИП")]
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

        [System.Xml.Serialization.XmlAttribute("ИныеСвед")]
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
