/*
 * Holds the amounts before and after a change, plus an optional increase and an optional decrease,
 * all as decimal attributes. Nothing here derives the increase or decrease from the other two
 * amounts, so the caller must set the value and its Specified flag together.
 */
namespace Ru.TorvaTro.Nalog.ON_KORSCHFDOPPR.v5_01 {
    using System.Xml.Serialization;

    public class Cost
    {

        private decimal стоимДоИзмField;
        private decimal стоимПослеИзмField;
        private decimal стоимУвелField;
        private bool стоимУвелFieldSpecified;
        private decimal стоимУмField;
        private bool стоимУмFieldSpecified;

        /// <summary>
        /// CostBeforeChange and CostAfterChange are plain decimals with no flag. They are therefore
        /// written on every serialization, as 0 when never set.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("СтоимДоИзм")]
        public decimal CostBeforeChange
        {
            get
            {
                return this.стоимДоИзмField;
            }
            set
            {
                this.стоимДоИзмField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("СтоимПослеИзм")]
        public decimal CostAfterChange
        {
            get
            {
                return this.стоимПослеИзмField;
            }
            set
            {
                this.стоимПослеИзмField = value;
            }
        }

        /// <summary>
        /// Written only when CostIncreaseSpecified is true; the serializer pairs the two by the name
        /// prefix, so renaming either breaks the link.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("СтоимУвел")]
        public decimal CostIncrease
        {
            get
            {
                return this.стоимУвелField;
            }
            set
            {
                this.стоимУвелField = value;
            }
        }

        /// <summary>
        /// Setting CostIncrease alone produces nothing in the output unless this flag is true.
        /// After deserialization the flag is true only if СтоимУвел was present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public bool CostIncreaseSpecified
        {
            get
            {
                return this.стоимУвелFieldSpecified;
            }
            set
            {
                this.стоимУвелFieldSpecified = value;
            }
        }

        /// <summary>
        /// Same rule: written only when CostDecreaseSpecified is true. Example: before 100, after 80
        /// gives a decrease of 20 with increase left unspecified.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("СтоимУм")]
        public decimal CostDecrease
        {
            get
            {
                return this.стоимУмField;
            }
            set
            {
                this.стоимУмField = value;
            }
        }

        /// <summary>
        /// This flag works the same way for СтоимУм. Both flags may be true at once, because
        /// nothing in this class ties them together.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public bool CostDecreaseSpecified
        {
            get
            {
                return this.стоимУмFieldSpecified;
            }
            set
            {
                this.стоимУмFieldSpecified = value;
            }
        }
    }
}
