/*
 * Models the buyer-side budget and treasury block as one XML element. It has a repeated
 * ИнфСведДенОбяз child for each money-obligation row, twelve string attributes for codes,
 * accounts, treasury and ОКТМО data, dates and payment order, and one enum attribute. Every string
 * is written as given whenever it is non-null. ВидПлат is an enum, so it is paired with
 * PayTypeSpecified, which XmlSerializer consults to decide whether that attribute appears at all.
 */
using System.Xml.Serialization;

namespace Ru.TorvaTro.Nalog.ON_NSCHFDOPPOK
{

    /// <summary>
    /// A new instance serializes to an empty element, because every string is null, the array is
    /// null and PayTypeSpecified is false.
    /// </summary>
    public class SellerInfoAboutGos
    {

        /// <summary>
        /// A null array writes no rows. Otherwise each entry becomes one ИнфСведДенОбяз element
        /// with no wrapper, in array order, and reading rebuilds the array from those elements.
        /// </summary>
        private InfoMoneyObligations[] инфСведДенОбязField;

        private string идКодЗакField;

        private string лицСчетПокField;

        private string наимФинОргПокField;

        private string номРеестрЗапПокField;

        private string учНомБюдОбязПокField;

        private string кодКазначПокField;

        private string наимКазначПокField;

        private string оКТМОПокField;

        private string оКТМОМесПостField;

        private string датаОплПредField;

        private string учНомДенОбязField;

        private string очерПлатField;

        private PayType видПлатField;

        /// <summary>
        /// This flag pairs with PayType by name. While it is false, the ВидПлат attribute is left
        /// out on write even if PayType holds a value.
        /// </summary>
        private bool видПлатFieldSpecified;
        [System.Xml.Serialization.XmlElementAttribute("ИнфСведДенОбяз")]
        public InfoMoneyObligations[] InfoMoneyObligations
        {
            get
            {
                return this.инфСведДенОбязField;
            }
            set
            {
                this.инфСведДенОбязField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ИдКодЗак")]
        public string IdCode
        {
            get
            {
                return this.идКодЗакField;
            }
            set
            {
                this.идКодЗакField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ЛицСчетПок")]
        public string Account
        {
            get
            {
                return this.лицСчетПокField;
            }
            set
            {
                this.лицСчетПокField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("НаимФинОргПок")]
        public string BuyerOrgName
        {
            get
            {
                return this.наимФинОргПокField;
            }
            set
            {
                this.наимФинОргПокField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("НомРеестрЗапПок")]
        public string ReestrRowNumber
        {
            get
            {
                return this.номРеестрЗапПокField;
            }
            set
            {
                this.номРеестрЗапПокField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("УчНомБюдОбязПок")]
        public string NumberBudgetMoneyObligation
        {
            get
            {
                return this.учНомБюдОбязПокField;
            }
            set
            {
                this.учНомБюдОбязПокField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("КодКазначПок")]
        public string TreasuryCode
        {
            get
            {
                return this.кодКазначПокField;
            }
            set
            {
                this.кодКазначПокField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("НаимКазначПок")]
        public string TreasuryName
        {
            get
            {
                return this.наимКазначПокField;
            }
            set
            {
                this.наимКазначПокField = value;
            }
        }

        /// <summary>
        /// ОКТМОПок and ОКТМОМесПост are two distinct attributes, and BuyerOKTMO and OKTMOLocal are
        /// not derived from each other.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ОКТМОПок")]
        public string BuyerOKTMO
        {
            get
            {
                return this.оКТМОПокField;
            }
            set
            {
                this.оКТМОПокField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ОКТМОМесПост")]
        public string OKTMOLocal
        {
            get
            {
                return this.оКТМОМесПостField;
            }
            set
            {
                this.оКТМОМесПостField = value;
            }
        }

        /// <summary>
        /// Stored as a string, so the date has whatever format the caller supplies and nothing here
        /// parses it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаОплПред")]
        public string PayDayLimit
        {
            get
            {
                return this.датаОплПредField;
            }
            set
            {
                this.датаОплПредField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("УчНомДенОбяз")]
        public string NumberMoneyObligation
        {
            get
            {
                return this.учНомДенОбязField;
            }
            set
            {
                this.учНомДенОбязField = value;
            }
        }

        /// <summary>
        /// The payment order is text too, so a value such as "5" is written as it is and is not
        /// checked against any range.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ОчерПлат")]
        public string PayQuery
        {
            get
            {
                return this.очерПлатField;
            }
            set
            {
                this.очерПлатField = value;
            }
        }

        /// <summary>
        /// Setting PayType alone is not enough, because PayTypeSpecified must also be true or the
        /// serializer drops ВидПлат. On reading, the serializer sets PayTypeSpecified to true when
        /// the attribute is present.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ВидПлат")]
        public PayType PayType
        {
            get
            {
                return this.видПлатField;
            }
            set
            {
                this.видПлатField = value;
            }
        }

        /// <summary>
        /// XmlIgnore keeps this flag out of the XML itself. It only controls whether ВидПлат is
        /// written and records whether it was read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayTypeSpecified
        {
            get
            {
                return this.видПлатFieldSpecified;
            }
            set
            {
                this.видПлатFieldSpecified = value;
            }
        }
    }
}
