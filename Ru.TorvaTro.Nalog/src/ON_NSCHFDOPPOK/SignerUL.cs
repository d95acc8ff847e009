/*
 * Identifies a signer acting for a legal entity, the ЮЛ choice of Signer. It has a nested ФИО
 * element plus attributes for ИННЮЛ, organisation name, position and extra information.
 */
using System.Xml.Serialization;

namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPOK
{

    public class SignerUL
    {

        private FIO фИОField;

        private string иННЮЛField;

        private string наимОргField;

        private string должнField;

        private string иныеСведField;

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
        /// Maps to ИННЮЛ rather than the ИННФЛ used by SignerFL and SignerIndividualBusinessman, so
        /// a value placed here is written under a different attribute name.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string INN
        {
            get
            {
                return this.иННЮЛField;
            }
            set
            {
                this.иННЮЛField = value;
            }
        }

        /// <summary>
        /// FullName is written as НаимОрг, the same attribute name InfoSender.OrgName uses, even
        /// though the two properties are named differently.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string FullName
        {
            get
            {
                return this.наимОргField;
            }
            set
            {
                this.наимОргField = value;
            }
        }

        /// <summary>
        /// Title maps to Должн here, whereas RepresentativeBuyer and RepresentativeShipperOrg write
        /// their Title as Должность.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("Должн")]
        public string Title
        {
            get
            {
                return this.должнField;
            }
            set
            {
                this.должнField = value;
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
