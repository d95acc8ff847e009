/*
 * Gathers the parts of one document: KorSFaktInfo under СвКСчФ, the KorSfaktTableInfo table under
 * ТаблКСчФ, an Action under СодФХЖ3 and any number of Подписант signers. It also carries KND,
 * Function and several text attributes. A caller fills these nested objects first, and
 * XmlSerializer then walks the tree, writing each non-null child element and each attribute. Date
 * and time values are plain strings that nothing here formats or checks.
 */
namespace Ru.TorvaTro.Nalog.ON_KORSCHFDOPPR.v5_01 {
    using System.Xml.Serialization;

    public class Document
    {

        private KorSFaktInfo свКСчФField;

        private KorSfaktTableInfo таблКСчФField;

        private Action содФХЖ3Field;

        private Signer[] подписантField;

        private KND кНДField;

        private DocFunction функцияField;

        private string поФактХЖField;

        private string наимДокОпрField;

        private string датаИнфПрField;

        private string времИнфПрField;

        private string наимЭконСубСостField;

        private string оснДоверОргСостField;

        /// <summary>
        /// KorSFaktInfo and KorSfaktTableInfo differ only in the case of Sfakt, but they are
        /// distinct types, mapped to СвКСчФ and ТаблКСчФ respectively.
        /// </summary>
        [System.Xml.Serialization.XmlElement("СвКСчФ")]
        public KorSFaktInfo KorSFaktInfo
        {
            get
            {
                return this.свКСчФField;
            }
            set
            {
                this.свКСчФField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("ТаблКСчФ")]
        public KorSfaktTableInfo KorSfaktTableInfo
        {
            get
            {
                return this.таблКСчФField;
            }
            set
            {
                this.таблКСчФField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("СодФХЖ3")]
        public Action Action
        {
            get
            {
                return this.содФХЖ3Field;
            }
            set
            {
                this.содФХЖ3Field = value;
            }
        }

        /// <summary>
        /// Each Signer in the array becomes its own sibling Подписант element, with no wrapping
        /// element. A null array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Подписант")]
        public Signer[] Signers
        {
            get
            {
                return this.подписантField;
            }
            set
            {
                this.подписантField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("КНД")]
        public KND KND
        {
            get
            {
                return this.кНДField;
            }
            set
            {
                this.кНДField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("Функция")]
        public DocFunction Function
        {
            get
            {
                return this.функцияField;
            }
            set
            {
                this.функцияField = value;
            }
        }

        /// <summary>
        /// The XML name ПоФактХЖ, not the property name, is what gets written. Keep the attribute
        /// string unchanged if the property is ever renamed.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("ПоФактХЖ")]
        public string DocName
        {
            get
            {
                return this.поФактХЖField;
            }
            set
            {
                this.поФактХЖField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("НаимДокОпр")]
        public string PrimaryDocName
        {
            get
            {
                return this.наимДокОпрField;
            }
            set
            {
                this.наимДокОпрField = value;
            }
        }

        /// <summary>
        /// SfaktCreateDate and SfaktCreateTime are stored as separate strings. Nothing joins or
        /// validates them, so keeping them consistent is up to the caller.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("ДатаИнфПр")]
        public string SfaktCreateDate
        {
            get
            {
                return this.датаИнфПрField;
            }
            set
            {
                this.датаИнфПрField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("ВремИнфПр")]
        public string SfaktCreateTime
        {
            get
            {
                return this.времИнфПрField;
            }
            set
            {
                this.времИнфПрField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("НаимЭконСубСост")]
        public string OrgNameSfaktCreator
        {
            get
            {
                return this.наимЭконСубСостField;
            }
            set
            {
                this.наимЭконСубСостField = value;
            }
        }

        /// <summary>
        /// This value is written as ОснДоверОргСост and, like the other string attributes, is
        /// omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("ОснДоверОргСост")]
        public string TitleDocumentCreateSFakt
        {
            get
            {
                return this.оснДоверОргСостField;
            }
            set
            {
                this.оснДоверОргСостField = value;
            }
        }
    }
}
