/*
 * Maps XML fragments about transport and consignment data for XmlSerializer. TransferInfo holds a
 * repeated list of WayBill elements, an EdoMember carrier element and a cargo attribute.
 * Transferor holds exactly one of two element types, chosen by its runtime type. TransferDetails
 * and WayBill carry only string attributes. No setter validates input, and dates are plain
 * strings, so no date format is parsed or checked here; a null property is simply left out of the
 * output.
 */
using System.Xml.Serialization;

namespace Ru.TorvaTro.Nalog.ON_SCHFDOPPR
{
    /// <summary>
    /// Информация о перевозке
    /// </summary>
    public class TransferDetails
    {

        private string датаПерВещField;

        private string свПерВещField;

        /// <summary>
        /// Kept as a string, so any text passes through unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаПерВещ")]
        public string Date
        {
            get
            {
                return this.датаПерВещField;
            }
            set
            {
                this.датаПерВещField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("СвПерВещ")]
        public string Info
        {
            get
            {
                return this.свПерВещField;
            }
            set
            {
                this.свПерВещField = value;
            }
        }

    }

    /// <summary>
    /// Информация о транспортных накладных, по которым осуществлена перевозка
    /// </summary>
    public class TransferInfo
    {

        /// <summary>
        /// With XmlElement on an array, each WayBill is written as its own sibling ТранНакл element
        /// with no wrapper; a null array writes nothing.
        /// </summary>
        private WayBill[] транНаклField;

        private EdoMember перевозчикField;

        private string свТранГрузField;

        [System.Xml.Serialization.XmlElementAttribute("ТранНакл")]
        public WayBill[] WayBills
        {
            get
            {
                return this.транНаклField;
            }
            set
            {
                this.транНаклField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Перевозчик")]
        public EdoMember Shipper
        {
            get
            {
                return this.перевозчикField;
            }
            set
            {
                this.перевозчикField = value;
            }
        }

        /// <summary>
        /// Null means the СвТранГруз attribute is omitted.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("СвТранГруз")]
        public string CargoInfo
        {
            get
            {
                return this.свТранГрузField;
            }
            set
            {
                this.свТранГрузField = value;
            }
        }
    }

    /// <summary>
    /// Информация о товаросопроводительном документе, в котором указано лицо, передающее груз
    /// </summary>
    public class Transferor
    {

        /// <summary>
        /// Typed as object so the serializer can pick the element name from the runtime type.
        /// </summary>
        private object itemField;

        /// <summary>
        /// An OtherPerson is written as ИнЛицо and a RepresentativeSeller as РабОргПрод; on
        /// reading, the element name decides which type is created. Assigning any other type makes
        /// serialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ИнЛицо", typeof(OtherPerson))]
        [System.Xml.Serialization.XmlElementAttribute("РабОргПрод", typeof(RepresentativeSeller))]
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

    /// <summary>
    /// Сведения о транспортной накладной
    /// </summary>
    public class WayBill
    {

        private string номТранНаклField;

        private string датаТранНаклField;

        /// <summary>
        /// The number is free text, with no length or pattern check.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("НомТранНакл")]
        public string Number
        {
            get
            {
                return this.номТранНаклField;
            }
            set
            {
                this.номТранНаклField = value;
            }
        }

        /// <summary>
        /// A string like the other dates, so the serializer neither converts nor checks it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаТранНакл")]
        public string Date
        {
            get
            {
                return this.датаТранНаклField;
            }
            set
            {
                this.датаТранНаклField = value;
            }
        }
    }

}
