/*
 * Details of a person signing: a nested ФИО name, plus registration details, INN and free text as
 * attributes. It is the ФЛ choice of Signer.Item.
 */
namespace Ru.TorvaTro.Nalog.ON_KORSCHFDOPPR.v5_01 {
    using System.Xml.Serialization;

    public class SignerFL : AbstractSigner
    {

        private FIO фИОField;

        private string госРегИППодпField;

        private string иННФЛField;

        private string иныеСведField;

        /// <summary>
        /// Fio maps to the same ФИО element name as FIO in IndividualBusinessmanInfo, though the
        /// two property names differ in case.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ФИО")]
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
        /// GosRegistrationRekvizits maps to ГосРегИППодп, a different attribute from СвГосРегИП on
        /// IndividualBusinessmanInfo, so values do not carry over between the two classes.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("ГосРегИППодп")]
        public string GosRegistrationRekvizits
        {
            get
            {
                return this.госРегИППодпField;
            }
            set
            {
                this.госРегИППодпField = value;
            }
        }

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
