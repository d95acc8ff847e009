/*
 * Holds one party identity in Item, written as СвИП, СвИнНеУч or СвЮЛУч according to whether the
 * value is IndividualBusinessmanInfo, EdoMemberForeign or EdoMemberUL.
 */
namespace Ru.TorvaTro.Nalog.ON_KORSCHFDOPPR.v5_01 {
    using System.Xml.Serialization;

    public class EdoMemeberInfo
    {

        private object itemField;

        /// <summary>
        /// Null writes no child, and a value of any other type makes serialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlElement("СвИП", typeof(IndividualBusinessmanInfo))]
        [System.Xml.Serialization.XmlElement("СвИнНеУч", typeof(EdoMemberForeign))]
        [System.Xml.Serialization.XmlElement("СвЮЛУч", typeof(EdoMemberUL))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }
}
