/*
 * Maps one row of a cost-correction table to XML through XmlSerializer, and each public property
 * only reads or writes a private backing field, with no checks or conversion. The attribute on
 * each property decides whether its value becomes a child element or an attribute of the row.
 * Child elements carry composite amounts such as costs, excise and tax sums, whose own classes
 * define their shape. Scalar values such as row number, name, unit codes, quantities, prices and
 * rates become attributes. The four decimal attributes depend on companion bool properties that
 * the serializer finds by the NameSpecified convention, so a caller must set each value and its
 * flag together; on reading, the serializer sets the flag when the attribute is present.
 */
namespace Ru.TorvaTro.Nalog.ON_KORSCHFDOPPR.v5_01 {
    using System.Xml.Serialization;

    /// <summary>
    /// One table row with values before and after the correction. Decimal attributes paired with a
    /// Specified flag are written only when the flag is true.
    /// </summary>
    public class GoodInfo
    {

        /// <summary>
        /// Cost without tax uses the same before/after/difference shape as Cost, and so does
        /// CostWithVAT below.
        /// </summary>
        private Cost стТовБезНДСField;

        /// <summary>
        /// Excise before the change; a null reference here means no АкцизДо element is written,
        /// because the element is not marked nullable.
        /// </summary>
        private SummExcise акцизДоField;

        /// <summary>
        /// Excise after the change, with the same null rule as the value before it.
        /// </summary>
        private SummExcise акцизПослеField;

        /// <summary>
        /// The excise and tax differences share the ExciseOther choice type, so each needs its own
        /// ItemElementName.
        /// </summary>
        private ExciseOther акцизРазнField;

        /// <summary>
        /// Tax sums before and after use VatSumm, unlike the tax difference two fields below.
        /// </summary>
        private VatSumm сумНалДоField;

        private VatSumm сумНалПослеField;

        /// <summary>
        /// Holds the tax difference, which follows the difference shape of ExciseOther rather than
        /// the before/after shape of VatSumm.
        /// </summary>
        private ExciseOther сумНалРазнField;

        private Cost стТовУчНалField;

        /// <summary>
        /// Each array item becomes its own repeated ИнфПолФХЖ2 element with no wrapper; a null or
        /// empty array writes nothing.
        /// </summary>
        private TextInfo[] инфПолФХЖ2Field;

        private AdditionalInfoAboutGood допСведТовField;

        private string номСтрField;

        private string наимТовField;

        /// <summary>
        /// Unit codes before and after are independent strings; null for either omits only that
        /// attribute.
        /// </summary>
        private string оКЕИ_ТовДоField;

        private string оКЕИ_ТовПослеField;

        /// <summary>
        /// Each decimal below has a bool companion right after it. A decimal cannot be null, so the
        /// flag alone decides whether the attribute is written, which tells a real zero apart from
        /// an absent value. Example: a count after of 0 with its flag true writes КолТовПосле="0",
        /// while with the flag false nothing is written.
        /// </summary>
        private decimal колТовДоField;

        /// <summary>
        /// Defaults to false, so a new row writes no quantity before until the flag is set.
        /// </summary>
        private bool колТовДоFieldSpecified;

        private decimal колТовПослеField;

        private bool колТовПослеFieldSpecified;

        private decimal ценаТовДоField;

        private bool ценаТовДоFieldSpecified;

        private decimal ценаТовПослеField;

        private bool ценаТовПослеFieldSpecified;

        /// <summary>
        /// Rates are stored as TaxRate values, whose own mapping decides the text written into
        /// НалСтДо and НалСтПосле.
        /// </summary>
        private TaxRate налСтДоField;

        private TaxRate налСтПослеField;

        /// <summary>
        /// Setting null removes СтТовБезНДС from the output, and the setter accepts it without a
        /// check.
        /// </summary>
        [System.Xml.Serialization.XmlElement("СтТовБезНДС")]
        public Cost SummWithoutTaxes
        {
            get
            {
                return this.стТовБезНДСField;
            }
            set
            {
                this.стТовБезНДСField = value;
            }
        }

        /// <summary>
        /// Paired with ExciseAfter; either one can be present without the other.
        /// </summary>
        [System.Xml.Serialization.XmlElement("АкцизДо")]
        public SummExcise ExciseBefore
        {
            get
            {
                return this.акцизДоField;
            }
            set
            {
                this.акцизДоField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("АкцизПосле")]
        public SummExcise ExciseAfter
        {
            get
            {
                return this.акцизПослеField;
            }
            set
            {
                this.акцизПослеField = value;
            }
        }

        /// <summary>
        /// The property shares its name with its type, so inside this class a bare ExciseOther can
        /// refer to either, and C# resolves which one from context.
        /// </summary>
        [System.Xml.Serialization.XmlElement("АкцизРазн")]
        public ExciseOther ExciseOther
        {
            get
            {
                return this.акцизРазнField;
            }
            set
            {
                this.акцизРазнField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("СумНалДо")]
        public VatSumm TaxSummBefore
        {
            get
            {
                return this.сумНалДоField;
            }
            set
            {
                this.сумНалДоField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("СумНалПосле")]
        public VatSumm TaxSummAfter
        {
            get
            {
                return this.сумНалПослеField;
            }
            set
            {
                this.сумНалПослеField = value;
            }
        }

        /// <summary>
        /// Written as СумНалРазн but typed ExciseOther, so it is filled the same way as the excise
        /// difference.
        /// </summary>
        [System.Xml.Serialization.XmlElement("СумНалРазн")]
        public ExciseOther TaxDifference
        {
            get
            {
                return this.сумНалРазнField;
            }
            set
            {
                this.сумНалРазнField = value;
            }
        }

        /// <summary>
        /// Total including tax, stored and returned as given with no recalculation from the cost
        /// without tax or from the tax sums.
        /// </summary>
        [System.Xml.Serialization.XmlElement("СтТовУчНал")]
        public Cost CostWithVAT
        {
            get
            {
                return this.стТовУчНалField;
            }
            set
            {
                this.стТовУчНалField = value;
            }
        }

        /// <summary>
        /// The getter returns the stored array itself, so changing its items changes this row.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ИнфПолФХЖ2")]
        public TextInfo[] AdditionalInfoAboutAction2
        {
            get
            {
                return this.инфПолФХЖ2Field;
            }
            set
            {
                this.инфПолФХЖ2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElement("ДопСведТов")]
        public AdditionalInfoAboutGood AdditionalInfoAboutGood
        {
            get
            {
                return this.допСведТовField;
            }
            set
            {
                this.допСведТовField = value;
            }
        }

        /// <summary>
        /// String with DataType integer: a non-integer row number makes serialization throw.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("НомСтр", DataType = "integer")]
        public string RowNumber
        {
            // The text is returned exactly as set, with no trimming or parsing here.
            get
            {
                return this.номСтрField;
            }
            set
            {
                this.номСтрField = value;
            }
        }

        /// <summary>
        /// Null omits НаимТов, while an empty string writes an empty attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("НаимТов")]
        public string Name
        {
            get
            {
                return this.наимТовField;
            }
            set
            {
                this.наимТовField = value;
            }
        }

        /// <summary>
        /// Unit code before the change; the after value is a separate attribute and may differ.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("ОКЕИ_ТовДо")]
        public string UnitCode
        {
            get
            {
                return this.оКЕИ_ТовДоField;
            }
            set
            {
                this.оКЕИ_ТовДоField = value;
            }
        }

        /// <summary>
        /// Written independently of UnitCode, so a change of unit shows up only when the two
        /// differ.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("ОКЕИ_ТовПосле")]
        public string UnitCodeAfter
        {
            get
            {
                return this.оКЕИ_ТовПослеField;
            }
            set
            {
                this.оКЕИ_ТовПослеField = value;
            }
        }

        /// <summary>
        /// Written only when CountBeforeSpecified is true; the serializer links them by name, so keep
        /// both names in step. Example: quantity 10 before and 8 after needs both flags set.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("КолТовДо")]
        public decimal CountBefore
        {
            get
            {
                return this.колТовДоField;
            }
            set
            {
                this.колТовДоField = value;
            }
        }

        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML; the serializer finds it only by its
        /// name.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public bool CountBeforeSpecified
        {
            get
            {
                return this.колТовДоFieldSpecified;
            }
            set
            {
                this.колТовДоFieldSpecified = value;
            }
        }

        /// <summary>
        /// Example: setting CountAfter to 8 without CountAfterSpecified leaves КолТовПосле out, so
        /// the output keeps only the count before.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("КолТовПосле")]
        public decimal CountAfter
        {
            get
            {
                return this.колТовПослеField;
            }
            set
            {
                this.колТовПослеField = value;
            }
        }

        /// <summary>
        /// Must be set to true alongside CountAfter for the count after to reach the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public bool CountAfterSpecified
        {
            get
            {
                return this.колТовПослеFieldSpecified;
            }
            set
            {
                this.колТовПослеFieldSpecified = value;
            }
        }

        /// <summary>
        /// Price attributes follow the same Specified rule; leaving a flag false drops the price
        /// even when the value is nonzero.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("ЦенаТовДо")]
        public decimal CostBefore
        {
            get
            {
                return this.ценаТовДоField;
            }
            set
            {
                this.ценаТовДоField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool CostBeforeSpecified
        {
            get
            {
                return this.ценаТовДоFieldSpecified;
            }
            set
            {
                this.ценаТовДоFieldSpecified = value;
            }
        }

        /// <summary>
        /// Example: CostAfter set to 120.5 with CostAfterSpecified true writes ЦенаТовПосле with
        /// that value, and with the flag false the attribute is dropped.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("ЦенаТовПосле")]
        public decimal CostAfter
        {
            get
            {
                return this.ценаТовПослеField;
            }
            set
            {
                this.ценаТовПослеField = value;
            }
        }

        /// <summary>
        /// Set by the serializer on reading when ЦенаТовПосле is present, so callers can check it
        /// to tell a missing price from a zero one.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public bool CostAfterSpecified
        {
            get
            {
                return this.ценаТовПослеFieldSpecified;
            }
            set
            {
                this.ценаТовПослеFieldSpecified = value;
            }
        }

        /// <summary>
        /// Tax-rate enums carry no Specified flag, so both are always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("НалСтДо")]
        public TaxRate TaxRateBefore
        {
            get
            {
                return this.налСтДоField;
            }
            set
            {
                this.налСтДоField = value;
            }
        }

        /// <summary>
        /// Independent of TaxRateBefore, so a change of rate is shown only by giving the two
        /// properties different values.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("НалСтПосле")]
        public TaxRate TaxRateAfter
        {
            get
            {
                return this.налСтПослеField;
            }
            set
            {
                this.налСтПослеField = value;
            }
        }
    }
}
