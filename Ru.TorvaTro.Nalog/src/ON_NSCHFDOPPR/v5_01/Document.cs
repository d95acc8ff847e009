/*
 * Forms the root document body for XmlSerializer. The invoice header, goods table, transfer block
 * and repeated signers are child elements, and the document metadata are attributes. KND and
 * Fuction have no Specified flags, so they are always written, even at their default value. String
 * attributes are left out when null.
 */
namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_01
{
    public class Document
    {
        [System.Xml.Serialization.XmlElement("СвСчФакт")]
        public SFaktInfo SFaktInfo { get; set; }

        [System.Xml.Serialization.XmlElement("ТаблСчФакт")]
        public SFaktTableInfo SFaktTableInfo { get; set; }

        [System.Xml.Serialization.XmlElement("СвПродПер")]
        public Action Action { get; set; }

        /// <summary>
        /// Each Signer becomes its own Подписант element; a null or empty array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Подписант")]
        public Signer[] Signers { get; set; }

        [System.Xml.Serialization.XmlAttribute("КНД")]
        public KND KND { get; set; }

        [System.Xml.Serialization.XmlAttribute("Функция")]
        public DocFunction Fuction { get; set; }

        [System.Xml.Serialization.XmlAttribute("ПоФактХЖ")]
        public string DocName { get; set; }

        [System.Xml.Serialization.XmlAttribute("НаимДокОпр")]
        public string PrimaryDocName { get; set; }

        [System.Xml.Serialization.XmlAttribute("ДатаИнфПр")]
        public string SfaktCreateDate { get; set; }

        [System.Xml.Serialization.XmlAttribute("ВремИнфПр")]
        public string SfaktCreateTime { get; set; }

        [System.Xml.Serialization.XmlAttribute("НаимЭконСубСост")]
        public string OrgNameSfaktCreator { get; set; }

        [System.Xml.Serialization.XmlAttribute("ОснДоверОргСост")]
        public string TitleDocumentCreateSFakt { get; set; }

        [System.Xml.Serialization.XmlAttribute("СоглСтрДопИнф")]
        public string ConfirmedAdditionalFields { get; set; }
    }
}
