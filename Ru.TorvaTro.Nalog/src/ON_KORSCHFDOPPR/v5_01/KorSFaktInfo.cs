/*
 * Header data of one document. Its number, date and OKV code are attributes. Its children are a
 * list of SFaktInfo entries under СчФ, an optional CorrectiveKorSfaktInfo, the two parties as
 * EdoMember, and two further blocks. Document holds one of these under СвКСчФ. Nothing here links
 * the list entries to each other or checks that the parties differ, and every child and attribute
 * is omitted when null.
 */
namespace Ru.TorvaTro.Nalog.ON_KORSCHFDOPPR.v5_01 {
    using System.Xml.Serialization;

    public class KorSFaktInfo
    {

        private SFaktInfo[] счФField;

        private CorrectiveKorSfaktInfo испрКСчФField;

        private EdoMember свПродField;

        private EdoMember свПокупField;

        private AdditionalInfoAboutAction допСвФХЖ1Field;

        private InfoAboutAction1 инфПолФХЖ1Field;

        private string номерКСчФField;

        private string датаКСчФField;

        private string кодОКВField;

        /// <summary>
        /// Each SFaktInfo becomes a separate СчФ element, and each of those can carry its own
        /// ИспрСчФ list, so corrections nest two levels deep.
        /// </summary>
        [System.Xml.Serialization.XmlElement("СчФ")]
        public SFaktInfo[] SFaktInfos
        {
            get
            {
                return this.счФField;
            }
            set
            {
                this.счФField = value;
            }
        }

        /// <summary>
        /// This is a single element, not an array, unlike the ИспрСчФ entries inside SFaktInfo.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ИспрКСчФ")]
        public CorrectiveKorSfaktInfo CorrectiveKorSfaktInfo
        {
            get
            {
                return this.испрКСчФField;
            }
            set
            {
                this.испрКСчФField = value;
            }
        }

        /// <summary>
        /// SellerInfo and BuyerInfo share the EdoMember type, so assigning the same instance to
        /// both writes identical СвПрод and СвПокуп content.
        /// </summary>
        [System.Xml.Serialization.XmlElement("СвПрод")]
        public EdoMember SellerInfo
        {
            get
            {
                return this.свПродField;
            }
            set
            {
                this.свПродField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("СвПокуп")]
        public EdoMember BuyerInfo
        {
            get
            {
                return this.свПокупField;
            }
            set
            {
                this.свПокупField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("ДопСвФХЖ1")]
        public AdditionalInfoAboutAction AdditionalInfoAboutAction
        {
            get
            {
                return this.допСвФХЖ1Field;
            }
            set
            {
                this.допСвФХЖ1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElement("ИнфПолФХЖ1")]
        public InfoAboutAction1 InfoAboutAction1
        {
            get
            {
                return this.инфПолФХЖ1Field;
            }
            set
            {
                this.инфПолФХЖ1Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("НомерКСчФ")]
        public string Number
        {
            get
            {
                return this.номерКСчФField;
            }
            set
            {
                this.номерКСчФField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("ДатаКСчФ")]
        public string Date
        {
            get
            {
                return this.датаКСчФField;
            }
            set
            {
                this.датаКСчФField = value;
            }
        }

        /// <summary>
        /// OKV is a string code that nothing here checks against any list, so whatever text is set
        /// is written.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("КодОКВ")]
        public string OKV
        {
            get
            {
                return this.кодОКВField;
            }
            set
            {
                this.кодОКВField = value;
            }
        }
    }
}
