/*
 * The table part: a repeated СведТов list of GoodInfo, plus ВсегоУвел and ВсегоУм totals.
 */
namespace Ru.TorvaTro.Nalog.ON_KORSCHFDOPPR.v5_01 {
    using System.Xml.Serialization;

    public class KorSfaktTableInfo
    {

        private GoodInfo[] сведТовField;

        private TotalIncrease всегоУвелField;

        private TotalDecrease всегоУмField;

        /// <summary>
        /// Each GoodInfo is written as its own СведТов element, in array order. A null array writes
        /// none.
        /// </summary>
        [System.Xml.Serialization.XmlElement("СведТов")]
        public GoodInfo[] GoodInfos
        {
            get
            {
                return this.сведТовField;
            }
            set
            {
                this.сведТовField = value;
            }
        }

        /// <summary>
        /// The totals are stored separately from the rows, and nothing here sums GoodInfos into
        /// them. The caller must keep the totals consistent with the rows.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ВсегоУвел")]
        public TotalIncrease TotalIncrease
        {
            get
            {
                return this.всегоУвелField;
            }
            set
            {
                this.всегоУвелField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("ВсегоУм")]
        public TotalDecrease TotalDecrease
        {
            get
            {
                return this.всегоУмField;
            }
            set
            {
                this.всегоУмField = value;
            }
        }
    }
}
