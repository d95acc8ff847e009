/*
 * The name and free-text details of a party, written as the СвИнНеУч choice inside EdoMemeberInfo.
 * Unlike EdoMemberUL, it carries no INN or KPP attribute.
 */
namespace Ru.TorvaTro.Nalog.ON_KORSCHFDOPPR.v5_01 {
    using System.Xml.Serialization;

    public class EdoMemberForeign
    {

        private string наимОргField;
        private string иныеСведField;

        [System.Xml.Serialization.XmlAttribute("НаимОрг")]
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
        /// OtherInfo is one unstructured string, so any further details must be packed into it by
        /// the caller.
        /// </summary>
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
