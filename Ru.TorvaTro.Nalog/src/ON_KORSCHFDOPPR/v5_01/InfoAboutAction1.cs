/*
 * A list of TextInfo entries plus a file identifier, used as ИнфПолФХЖ1 inside KorSFaktInfo.
 */
namespace Ru.TorvaTro.Nalog.ON_KORSCHFDOPPR.v5_01 {
    using System.Xml.Serialization;

    public class InfoAboutAction1
    {

        private TextInfo[] текстИнфField;
        private string идФайлИнфПолField;

        /// <summary>
        /// Each TextInfo becomes its own ТекстИнф element directly under this one, in array order.
        /// A null array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ТекстИнф")]
        public TextInfo[] TextInfos
        {
            get
            {
                return this.текстИнфField;
            }
            set
            {
                this.текстИнфField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("ИдФайлИнфПол")]
        public string FileId
        {
            get
            {
                return this.идФайлИнфПолField;
            }
            set
            {
                this.идФайлИнфПолField = value;
            }
        }
    }
}
